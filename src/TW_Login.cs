/*
 * Turns Twitter.LogIn into a bool callback; handlers are subscribed before LogIn starts, and
 * whichever event fires first reports and unsubscribes both.
 */
using UnityEngine;
using System;

internal class TW_Login
{
	private Action<bool> m_Callback;
	
	public TW_Login(Action<bool> Callback)
	{
		m_Callback = Callback;
		
		Twitter.OnLogInSuccess += OnSuccess;
		Twitter.OnLogInFailure += OnFailure;
		
		Twitter.LogIn();
	}
	
	private void OnSuccess()
	{
		OnFinish(true);
	}
	
	private void OnFailure()
	{
		OnFinish(false);
	}
	
	private void OnFinish(bool Result)
	{
		m_Callback(Result);
		
		Twitter.OnLogInSuccess -= OnSuccess;
		Twitter.OnLogInFailure -= OnFailure;
	}
}
