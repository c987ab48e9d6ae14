// Stand-in for Unity's analytics: it prints its start through Debug.Log, which keeps it.
using UnityEngine;

public static class UnityAnalyticsWrapper
{
	public static void Initialize()
	{
		Debug.Log("UnityAnalyticsWrapper.Initialize()");
	}
}
