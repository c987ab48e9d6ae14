/*
 * Turns a FacebookWrapper login into a bool callback; handlers are subscribed before LogIn starts,
 * and whichever event fires first reports and unsubscribes both.
 */
using UnityEngine;
using System;

internal class FB_Login
{
	private Action<bool> m_Callback;

	public FB_Login(string[] Permissions, Action<bool> Callback)
	{
		m_Callback = Callback;
		
		FacebookManager.loginSucceededEvent += OnSuccess;
		FacebookManager.loginFailedEvent += OnFailure;

		// Null or empty permissions fall back to the parameterless LogIn.
		if (Permissions == null || Permissions.Length == 0)
		{
			FacebookWrapper.LogIn();
		}
		else
		{
			FacebookWrapper.LogIn(Permissions);
		}
	}

	private void OnSuccess()
	{
		OnFinish(true);
	}

	private void OnFailure(string Error)
	{
		OnFinish(false);
	}

	private void OnFinish(bool Result)
	{
		m_Callback(Result);

		FacebookManager.loginSucceededEvent -= OnSuccess;
		FacebookManager.loginFailedEvent -= OnFailure;
	}
}
