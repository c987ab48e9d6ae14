/*
 * xUnit tests of the Facebook and Twitter sign-in and lookup calls, the route walk of
 * RequestResultParser, and the Localytics calls and button panel. Each test sets the static
 * account and ids first, collects yes/no answers in m_Answers in call order and compares them
 * right after the calls, so every answer must arrive before its constructor returns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SocialAndAnalyticsTests
{
	/// <summary>
	/// A fresh list per test, since xUnit builds a new instance for each.
	/// </summary>
	private List<bool> m_Answers = new List<bool>();

	public SocialAndAnalyticsTests()
	{
		Debug.Messages.Clear();
	}

	[Fact]
	public void FacebookLikeCheckLooksInTheSignedInAccountsLikes()
	{
		FacebookWrapper.Account = "player";
		FacebookWrapper.Likes = new[] { "111", "222" };
		new FB_DoesUserLike("222", m_Answers.Add);
		new FB_DoesUserLike("333", m_Answers.Add);
		// With no account, GraphRequest answers with an error, so the like check answers false.
		FacebookWrapper.Account = null;
		new FB_DoesUserLike("222", m_Answers.Add);

		Assert.Equal(new[] { true, false, false }, m_Answers);
	}

	[Fact]
	public void FacebookLoginAnswersOnceWithAndWithoutPermissions()
	{
		FacebookWrapper.Account = "player";
		new FB_Login(new[] { "user_likes" }, m_Answers.Add);
		FacebookWrapper.Account = null;
		new FB_Login(null, m_Answers.Add);

		Assert.Equal(new[] { true, false }, m_Answers);
		Assert.Equal(new[] { "FacebookWrapper.LogIn(user_likes)", "FacebookWrapper.LogIn()" }, Debug.Messages);
	}

	private class Owner : I_RequestResultOwner
	{
		/// <summary>
		/// Sorted, so the Hashtable's unordered walk still gives a fixed order to compare.
		/// </summary>
		public SortedSet<string> Routes = new SortedSet<string>();

		public void OnRequestResultBegin() { }
		public void OnRequestResult(string Route, Hashtable Data) => Routes.Add("table " + Route);
		public void OnRequestResult(string Route, ArrayList Data) => Routes.Add("list " + Route);
		public void OnRequestResultEnd() { }
	}

	[Fact]
	public void ParserReportsEveryTableAndListOnItsRouteThroughTheFilter()
	{
		// Routes: the top table is "", the data list and its item table are both "data", paging is
		// "paging", and its next list is "paging/next".
		Hashtable Result = new Hashtable { { "data", new ArrayList { new Hashtable() } }, { "paging", new Hashtable { { "next", new ArrayList() } } } };
		Owner All = new Owner(), Filtered = new Owner();
		RequestResultParser.Process(Result, All, null);
		// Only the route "data" passes, yet the walk still descends through the unlisted routes.
		RequestResultParser.Process(Result, Filtered, new[] { "data" });

		Assert.Equal(new[] { "list data", "list paging/next", "table ", "table data", "table paging" }, All.Routes);
		Assert.Equal(new[] { "list data", "table data" }, Filtered.Routes);
	}

	[Fact]
	public void TwitterFollowCheckPagesThroughEveryFollowedId()
	{
		Twitter.Account = "player";
		Twitter.Following = new[] { "1", "2", "3", "4", "5", "6", "7" };
		new TW_DoesUserFollow("7", m_Answers.Add);
		// 8 is on none of the three pages, so the answer is false.
		new TW_DoesUserFollow("8", m_Answers.Add);
		Twitter.Account = null;
		new TW_DoesUserFollow("7", m_Answers.Add);

		Assert.Equal(new[] { true, false, false }, m_Answers);
	}

	[Fact]
	public void TwitterLoginAnswersOnce()
	{
		Twitter.Account = "player";
		new TW_Login(m_Answers.Add);
		Twitter.Account = null;
		new TW_Login(m_Answers.Add);

		Assert.Equal(new[] { true, false }, m_Answers);
	}

	[Fact]
	public void LocalyticsCallsReachThePluginUnchanged()
	{
		Localytics.startSession("key");
		Localytics.tagEvent("event");
		Localytics.tagEventWithAttributes("event", new Dictionary<string, string> { { "a", "b" } });
		Localytics.tagScreen("screen");
		Localytics.endSession();

		Assert.Equal(new[] { "LocalyticsAndroid.startSession(key)", "LocalyticsAndroid.tagEvent(event)", "LocalyticsAndroid.tagEventWithAttributes(event, a=b)", "LocalyticsAndroid.tagScreen(screen)", "LocalyticsAndroid.endSession()" }, Debug.Messages);
	}

	[Fact]
	public void LocalyticsPanelButtonsGrowWithTheScreen()
	{
		new GameObject("Localytics").AddComponent<LocalyticsUIManager>();
		// At 640x480 a click at (10, 60) tags the plain event; at 1024x768, (10, 200) and (10,
		// 290) hit the attribute and end-session buttons, and (400, 60) hits none.
		Click(640, 480, 10, 60);
		Click(1024, 768, 10, 200);
		Click(1024, 768, 10, 290);
		Click(1024, 768, 400, 60);

		Assert.Equal(new[] { "LocalyticsAndroid.tagEvent(My fancy event)", "LocalyticsAndroid.tagEventWithAttributes(even fancier event, key=value, another=one)", "LocalyticsAndroid.endSession()" }, Debug.Messages);
	}

	private static void Click(int Width, int Height, float X, float Y)
	{
		Screen.width = Width;
		Screen.height = Height;
		GUI.Click(X, Y);
		MonoBehaviour.RunFrame();
	}
}
