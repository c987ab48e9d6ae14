using System;
using System.Collections.Generic;

public static class TwitterUtils
{
	/// <summary>
	/// Callback receives the ids that the user follows, or null when a page failed.
	/// </summary>
	public static void GetFollowingIDs(Action<List<string>> Callback)
	{
		new TW_FollowingIDs(Callback);
	}
}
