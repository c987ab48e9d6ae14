// The start: plays the engine's part for one job, as a player would; the stand-ins print what they are told.
using System;
using System.Collections.Generic;
using UnityEngine;

// The first argument picks the job; with none the switch gets "" and falls to the default, which
// lists the jobs.
switch (args.Length > 0 ? args[0] : "")
{
	case "news":
		// 20 is beyond the 15 pages that GameTests expects, so the first printout shows how an
		// out-of-range saved page opens.
		PlayerPrefs.SetInt("NewsLastPage", 20);
		GuiNewsScreen news = new GuiNewsScreen();
		new GuiMenu().ShowPopup(news, "News", "", Result => Console.WriteLine("opener's handler: " + Result));
		GUIBase_Layout layout = MFGuiManager.Instance.GetPivot("CityScreens").GetLayout("News");
		// The leading "" prints the state as opened, before any press.
		foreach (string name in new[] { "", "ButtonNext", "ButtonPrev", "ButtonClose" })
		{
			if (name != "")
			{
				Console.WriteLine("press " + name);
				((GUIBase_Button)layout[name]).Press();
			}
			Console.Write(layout.isVisible ? "shown:" : "hidden:");
			foreach (KeyValuePair<string, GUIBase_Widget> widget in layout)
				Console.Write(" " + widget.Key + "=" + (widget.Value is GUIBase_Button button ? (button.isDisabled ? "disabled" : "enabled") : widget.Value is GUIBase_Label label ? label.text : ((GUIBase_TextArea)widget.Value).text));
			Console.WriteLine();
		}
		// GetInt gives 0 for a key never saved.
		Console.WriteLine("NewsLastPage " + PlayerPrefs.GetInt("NewsLastPage", 0) + ", NewsRead " + PlayerPrefs.GetInt("NewsRead", 0) + ", unread news: " + news.AnyUnreadNews());
		break;

	case "missionfail":
		foreach (bool alive in new[] { true, false })
		{
			Console.WriteLine("player alive: " + alive);
			Player.Instance.IsAlive = alive;
			MissionFail fail = new GameObject("MissionFail").AddComponent<MissionFail>();
			// RunFrame calls Start on components added since the last frame; GameTests shows that
			// activating before this logs nothing.
			MonoBehaviour.RunFrame();
			fail.onEvents.Activate();
		}
		break;

	case "plugins":
		// GameCloudManager copies these into the settings action a frame after AddAction.
		GameCloudManager.AppSettings = new GetAppSettings(-1f) { chartboostWeightAndroid = 3, appLovinWeightAndroid = 7, adsDelayInSeconds = 30, useUnityAnalyticsAndroid = true };
		foreach (bool spent in new[] { false, true })
		{
			Console.WriteLine("Plugins.Initialize(" + spent + ")");
			// GameTests shows that a second call in one run logs nothing more, so the true pass
			// prints only its header.
			Plugins.Initialize(spent);
			for (int frame = 0; frame < 3; frame++)
				MonoBehaviour.RunFrame();
		}
		break;

	case "facebook":
		foreach (string account in new[] { "player", null })
		{
			FacebookWrapper.Account = account;
			FacebookWrapper.Likes = new[] { "111", "222" };
			Console.WriteLine((account ?? "no account") + ", likes 111 and 222");
			new FB_Login(new[] { "user_likes" }, Result => Console.WriteLine("signed in: " + Result));
			new FB_DoesUserLike("222", Result => Console.WriteLine("likes 222: " + Result));
			new FB_DoesUserLike("333", Result => Console.WriteLine("likes 333: " + Result));
		}
		break;

	case "twitter":
		foreach (string account in new[] { "player", null })
		{
			Twitter.Account = account;
			// Twitter serves three ids a page: cursor -1 gives 1 to 3 with next cursor 3, then 4
			// to 6 with next 6, then 7 with next 0, so finding 7 takes all three pages.
			Twitter.Following = new[] { "1", "2", "3", "4", "5", "6", "7" };
			Console.WriteLine((account ?? "no account") + ", follows 1 to 7");
			new TW_Login(Result => Console.WriteLine("signed in: " + Result));
			new TW_DoesUserFollow("7", Result => Console.WriteLine("follows 7: " + Result));
		}
		break;

	case "localytics":
		Localytics.startSession("app key");
		Localytics.tagScreen("Menu");
		Localytics.tagEventWithAttributes("bought", new Dictionary<string, string> { { "item", "sword" } });
		new GameObject("Localytics").AddComponent<LocalyticsUIManager>();
		Screen.width = 1024;
		Screen.height = 768;
		foreach (int y in new[] { 10, 100, 200, 290, 400 })
		{
			Console.WriteLine("click at (10, " + y + ") on 1024x768");
			// The click waits for the next frame's OnGUI; RunFrame then drops it, so a miss does
			// not carry over to the next click.
			GUI.Click(10, y);
			MonoBehaviour.RunFrame();
		}
		break;

	default:
		Console.WriteLine("JOB: news, missionfail, plugins, facebook, twitter or localytics");
		break;
}
