// Stand-in for Twitter's SDK and API (a sign-in service): it holds the signed-in account and the ids
// that it follows, which the host sets, and serves them a page at a time with Twitter's cursors.
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class Twitter : MonoBehaviour
{
	private const int PageSize = 3;

	public static string Account;
	public static string[] Following = new string[0];

	public static Action OnLogInSuccess;
	public static Action OnLogInFailure;

	public static MonoBehaviour Manager = new GameObject("Twitter").AddComponent<Twitter>();

	public static void LogIn()
	{
		Debug.Log("Twitter.LogIn()");

		if (Account != null)
			OnLogInSuccess?.Invoke();
		else
			OnLogInFailure?.Invoke();
	}

	// Cursor "-1" asks for the first page, "0" for the empty page past the last one.
	public static void SendRequest(string Path, RequestType Type, Dictionary<string, string> Parameters, Action<string, object> Callback)
	{
		Debug.Log("Twitter.SendRequest(" + Type + " " + Path + "?" + string.Join("&", Parameters.Select(Pair => Pair.Key + "=" + Pair.Value)) + ")");

		if (Account == null || Path != "/1/friends/ids.json" || Type != RequestType.Get)
		{
			Callback("cannot answer " + Path, null);
			return;
		}

		string Cursor = Parameters["cursor"];
		int Start = Cursor == "-1" ? 0 : Cursor == "0" ? Following.Length : int.Parse(Cursor);
		int End = Math.Min(Start + PageSize, Following.Length);

		Callback(null, new Hashtable {
			{ "ids", new ArrayList(Following.Skip(Start).Take(PageSize).ToArray()) },
			{ "previous_cursor_str", Start == 0 || Start == Following.Length ? "0" : "-" + Start },
			{ "next_cursor_str", End < Following.Length ? End.ToString() : "0" } });
	}
}
