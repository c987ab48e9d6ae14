// Stand-in for the game's player, which would outgrow every caller: the host sets whether it is
// alive, and it prints what it is told through Debug.Log, which keeps it.
using UnityEngine;

public class Player
{
	public static Player Instance = new Player();

	public bool IsAlive = true;

	// The agent that the player controls: here the player itself.
	public Player Owner
	{
		get { return this; }
	}

	public void StopMove(bool Stop)
	{
		Debug.Log("Player.StopMove(" + Stop + ")");
	}
}
