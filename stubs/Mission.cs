// Stand-in for the game's mission, which would outgrow every caller: it prints how it was ended
// through Debug.Log, which keeps it.
using UnityEngine;

public class Mission
{
	public static Mission Instance = new Mission();

	public void EndOfMission(bool Success, object Result)
	{
		Debug.Log("Mission.EndOfMission(" + Success + ")");
	}
}
