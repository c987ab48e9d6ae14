/*
 * Reports via callback whether the given ID is in the list FacebookUtils.GetLikesIDs returns;
 * construction starts the request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


internal class FB_DoesUserLike
{
	private string m_ID;
	private Action<bool> m_Callback;

	public FB_DoesUserLike(string FacebookID, Action<bool> Callback)
	{
		m_ID = FacebookID;
		m_Callback = Callback;

		FacebookUtils.GetLikesIDs(OnRequestCompleted);
	}

	private void OnRequestCompleted(List<string> Result)
	{
		// A null list yields false.
		bool Does = Result != null ? Result.Contains(m_ID) : false;

		m_Callback(Does);
	}
}
