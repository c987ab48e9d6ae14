/*
 * Runs a Graph request through FacebookWrapper and collects the "id" values of its parsed result.
 * A coroutine on FacebookWrapper.Manager polls every 0.2 s until OnRequestCompleted sets
 * m_Finished, then gives the result and filter to RequestResultParser with this object as owner.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

internal class FB_RequestIDs : I_RequestResultOwner
{
	private Action<List<string>> m_Callback;
	
	private List<string> m_Values;
	
	private object m_Result;
	private bool m_Finished;
	
	public FB_RequestIDs(string Request, string[] Filter, Action<List<string>> Callback)
	{
		m_Finished = false;
		m_Callback = Callback;
		FacebookWrapper.Manager.StartCoroutine(Do(Request, Filter));
	}
	
	private IEnumerator Do(string Request, string[] Filter)
	{
		FacebookWrapper.GraphRequest(Request, OnRequestCompleted);
		
		while (m_Finished == false)
			yield return new WaitForSeconds(0.2f);
		
		if (m_Result != null)
		{
			RequestResultParser.Process(m_Result, this, Filter);
		}
		else
		{
			m_Callback(null);
		}
	}
	
	private void OnRequestCompleted(string Error, object Result)
	{
		m_Finished = true;

		// A non-empty error clears the result, so the coroutine hands the callback null.
		m_Result = string.IsNullOrEmpty(Error) ? Result : null;
	}
	
	public void OnRequestResultBegin()
	{
		// The list is created here, before OnRequestResult adds to it; OnRequestResultEnd then
		// passes it to the callback.
		m_Values = new List<string>();
	}

	public void OnRequestResult(string Route, Hashtable Data)
	{
		if (Data.ContainsKey("id"))
		{
			m_Values.Add(Data["id"].ToString());
		}
	}

	public void OnRequestResult(string Route, ArrayList Data)
	{
		
	}
	
	public void OnRequestResultEnd()
	{
		m_Callback(m_Values);
	}
}
