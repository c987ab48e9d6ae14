using System;
using System.Collections.Generic;

public static class FacebookUtils
{
	/// <summary>
	/// Callback receives the ids of the pages that the user likes, or null when the request failed.
	/// </summary>
	public static void GetLikesIDs(Action<List<string>> Callback)
	{
		new FB_RequestIDs("me/likes", new string[] { "data" }, Callback);
	}
}
