/*
 * Draws an immediate-mode test menu of four stacked buttons that call LocalyticsAndroid directly
 * to start a session, tag a plain event, tag one with attributes and end the session.
 */
using UnityEngine;
using System.Collections.Generic;


public class LocalyticsUIManager : MonoBehaviour
{
	void OnGUI()
	{
		float paddedY = 5f;
		float paddedX = 5f;
		// Screens with either side at least 800 px get 320x80 buttons, others 160x40.
		float buttonWidth = (Screen.width >= 800 || Screen.height >= 800) ? 320 : 160;
		float buttonHeight = (Screen.width >= 800 || Screen.height >= 800) ? 80 : 40;
		float heightWithSpace = buttonHeight + 10f;

		if( GUI.Button( new Rect( paddedX, paddedY, buttonWidth, buttonHeight ), "Start" ) )
		{
			LocalyticsAndroid.startSession("YOUR_LOCALYTICS_APP_KEY");
		}

		// paddedY grows inside each Rect, so with large buttons (80 plus 10 spacing) the rows sit
		// at y = 5, 95, 185 and 275.
		if( GUI.Button( new Rect( paddedX, paddedY += heightWithSpace, buttonWidth, buttonHeight ), "Tag Event" ) )
		{
			LocalyticsAndroid.tagEvent( "My fancy event" );
		}

		if( GUI.Button( new Rect( paddedX, paddedY += heightWithSpace, buttonWidth, buttonHeight ), "Tag Event with Attributes" ) )
		{
			var attributes = new Dictionary<string,string>();
			attributes.Add( "key", "value" );
			attributes.Add( "another", "one" );
			LocalyticsAndroid.tagEventWithAttributes( "even fancier event", attributes );
		}

		if( GUI.Button( new Rect( paddedX, paddedY += heightWithSpace, buttonWidth, buttonHeight ), "End Session" ) )
		{
			LocalyticsAndroid.endSession();
		}
	}
}
