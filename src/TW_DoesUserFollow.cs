/*
 * Reports via callback whether the given ID is in the list TwitterUtils.GetFollowingIDs returns;
 * construction starts the request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


internal class TW_DoesUserFollow
{
	private string m_ID;
	private Action<bool> m_Callback;

	public TW_DoesUserFollow(string TwitterID, Action<bool> Callback)
	{
		m_ID = TwitterID;
		m_Callback = Callback;

		TwitterUtils.GetFollowingIDs(OnRequestCompleted);
	}

	private void OnRequestCompleted(List<string> Result)
	{
		// A null list yields false.
		bool Does = Result != null ? Result.Contains(m_ID) : false;

		m_Callback(Does);
	}
}
