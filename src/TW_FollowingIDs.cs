/*
 * Gathers following IDs from /1/friends/ids.json page by page. A coroutine on Twitter.Manager
 * sends each request, polls every 0.2 s for OnRequestCompleted, and hands the result to
 * RequestResultParser with this object as owner; the loop repeats while a page sets a new cursor,
 * then the callback gets the list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

internal class TW_FollowingIDs : I_RequestResultOwner
{
	private List<string> m_IDs;
	private Action<List<string>> m_Callback;

	private Dictionary<string, string> m_Params;

	private object m_Result;
	private bool m_AskAgain;
	private bool m_Finished;

	public TW_FollowingIDs(Action<List<string>> Callback)
	{
		m_Callback = Callback;		
		m_IDs = new List<string>();

		Twitter.Manager.StartCoroutine(Do());
	}

	private IEnumerator Do()
	{
		m_Params = new Dictionary<string, string>();
		m_Params["cursor"] = "-1";
		m_Params["stringify_ids"] = "true";
		
		do
		{
			m_AskAgain = false;			
			m_Finished = false;			
			Twitter.SendRequest("/1/friends/ids.json", RequestType.Get, m_Params, OnRequestCompleted);
			
			while (m_Finished == false)
				yield return new WaitForSeconds(0.2f);
			
			if (m_Result != null)
			{
				RequestResultParser.Process(m_Result, this, null);
			}
			else
			{
				// A failed page discards all IDs gathered so far; with the parser skipped,
				// m_AskAgain stays false and the loop ends.
				m_IDs = null;
			}
		}
		while (m_AskAgain);

		m_Callback(m_IDs);
	}
	
	private void OnRequestCompleted(string Error, object Result)
	{
		m_Finished = true;
		m_Result = string.IsNullOrEmpty(Error) ? Result : null;
	}
	
	public void OnRequestResultBegin()
	{
		
	}
	
	public void OnRequestResult(string Route, Hashtable Data)
	{
		// The root object, with an empty route, holds the cursors; a new page is requested only
		// when both exist and next differs from previous.
		if (Route == String.Empty)
		{
			object Previous = Data.ContainsKey("previous_cursor_str") ? Data["previous_cursor_str"] : null;

			if (Previous == null)
				return;

			object Next = Data.ContainsKey("next_cursor_str") ? Data["next_cursor_str"] : null;

			if (Next == null)
				return;

			if (Next.Equals(Previous) == false)
			{
				m_AskAgain = true;
				m_Params["cursor"] = Next.ToString();
			}
		}
	}
	
	public void OnRequestResult(string Route, ArrayList Data)
	{
		// Only arrays whose route ends in "ids" hold IDs.
		if (Route.EndsWith("ids") == false)
			return;

		foreach(object Entry in Data)
		{	
			m_IDs.Add(Entry.ToString());
		}
	}
	
	public void OnRequestResultEnd()
	{

	}
}
