/*
 * Ends the mission as a failure when triggered: Awake hooks OnActivate into its EventTarget, Start
 * initializes that target, and activation stops a living player and ends the mission.
 */
using UnityEngine;





[AddComponentMenu("Interaction/Mission Fail")]
public class MissionFail : MonoBehaviour
{
	public E_Messages messageType;
	
	public EventTarget onEvents;
	
	//system method
	public MissionFail()
	{
		this.messageType = MissionFail.E_Messages.NONE;
		this.onEvents = new EventTarget();
	}
	
	//system method
	private void Awake()
	{
		this.onEvents.OnActivate = new EventTarget.ActivateDelegate(this.OnActivate);
	}
	
	//system method
	private void Start()
	{
		this.onEvents.Initialize();
	}
	
	//funcion linkada con EventTarget.ActivateDelegate
	private void OnActivate()
	{
		// Movement is stopped only for a living owner, but the mission ends either way.
		if (Player.Instance.Owner.IsAlive)
		{
			Player.Instance.StopMove(true);
		}
		Mission.Instance.EndOfMission(false, null);
	}
	
	public enum E_Messages
	{
		NONE = -1,
		Death = 0,
		Fail = 1
	}
}
