/*
 * Exposes static analytics calls for session start and end, plain events, events with attributes
 * and screen tags, each forwarding its arguments unchanged to LocalyticsAndroid.
 */
using UnityEngine;
using System.Collections.Generic;

public static class Localytics
{
	public static void startSession(string apiKey)
	{
		LocalyticsAndroid.startSession(apiKey);
	}


	public static void endSession()
	{
		LocalyticsAndroid.endSession();
	}
	

	public static void tagEvent(string eventName)
	{
		LocalyticsAndroid.tagEvent(eventName);
	}
	
	
	public static void tagEventWithAttributes(string eventName, Dictionary<string, string> attributes)
	{
		LocalyticsAndroid.tagEventWithAttributes(eventName, attributes);
	}
	
	
	public static void tagScreen(string screenName)
	{
		LocalyticsAndroid.tagScreen(screenName);
	}
}
