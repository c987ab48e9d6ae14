// Stand-in for the Facebook SDK (a sign-in service): it holds the account signed in on the device
// and the page ids that it likes, which the host sets, and answers from them.
using UnityEngine;
using System;
using System.Collections;

public static class FacebookWrapper
{
	public static string Account;
	public static string[] Likes = new string[0];

	public static MonoBehaviour Manager = new GameObject("FacebookManager").AddComponent<FacebookManager>();

	public static void LogIn()
	{
		LogIn(new string[0]);
	}

	public static void LogIn(string[] Permissions)
	{
		Debug.Log("FacebookWrapper.LogIn(" + string.Join(", ", Permissions) + ")");

		if (Account != null)
			FacebookManager.loginSucceededEvent?.Invoke();
		else
			FacebookManager.loginFailedEvent?.Invoke("no account on this device");
	}

	public static void GraphRequest(string Path, Action<string, object> Callback)
	{
		Debug.Log("FacebookWrapper.GraphRequest(" + Path + ")");

		if (Account == null || Path != "me/likes")
		{
			Callback("cannot answer " + Path, null);
			return;
		}

		ArrayList Data = new ArrayList();
		foreach (string ID in Likes)
			Data.Add(new Hashtable { { "id", ID }, { "name", "Page " + ID } });

		Callback(null, new Hashtable { { "data", Data } });
	}
}
