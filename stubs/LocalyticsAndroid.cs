// Stand-in for the Localytics Android plugin (an analytics service): it prints each call with its
// arguments through Debug.Log, which keeps them.
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public static class LocalyticsAndroid
{
	public static void startSession(string apiKey)
	{
		Debug.Log("LocalyticsAndroid.startSession(" + apiKey + ")");
	}

	public static void endSession()
	{
		Debug.Log("LocalyticsAndroid.endSession()");
	}

	public static void tagEvent(string eventName)
	{
		Debug.Log("LocalyticsAndroid.tagEvent(" + eventName + ")");
	}

	public static void tagEventWithAttributes(string eventName, Dictionary<string, string> attributes)
	{
		Debug.Log("LocalyticsAndroid.tagEventWithAttributes(" + eventName + ", " + string.Join(", ", attributes.Select(Pair => Pair.Key + "=" + Pair.Value)) + ")");
	}

	public static void tagScreen(string screenName)
	{
		Debug.Log("LocalyticsAndroid.tagScreen(" + screenName + ")");
	}
}
