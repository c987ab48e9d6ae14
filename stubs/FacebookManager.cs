// Stand-in for the Facebook SDK's manager (a sign-in service): the component that runs its
// coroutines, and the login results that FacebookWrapper raises.
using UnityEngine;
using System;

public class FacebookManager : MonoBehaviour
{
	public static Action loginSucceededEvent;
	public static Action<string> loginFailedEvent;
}
