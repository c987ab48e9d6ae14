/*
 * xUnit tests drive the news popup, the mission-fail event and plugin start-up by pressing
 * buttons, running frames and setting static state, then check the widgets, PlayerPrefs and the
 * Debug.Messages log. The constructor runs before each test and clears the log and the prefs, so
 * no test sees another's leftovers.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance per test, but this is the same News layout object each time,
	/// since MFGuiManager.Instance is one static instance.
	/// </summary>
	private GUIBase_Layout m_News = MFGuiManager.Instance.GetPivot("CityScreens").GetLayout("News");

	public GameTests()
	{
		Debug.Messages.Clear();
		PlayerPrefs.DeleteAll();
	}

	private string PageText => ((GUIBase_Label)m_News["PageText"]).text;

	private GUIBase_Button Button(string Name) => (GUIBase_Button)m_News[Name];

	[Fact]
	public void NewsOpensOnTheSavedPageClampedAndSavesThePageOnClose()
	{
		PlayerPrefs.SetInt("NewsLastPage", 20);
		GuiNewsScreen News = new GuiNewsScreen();
		E_PopupResultCode? Result = null;
		new GuiMenu().ShowPopup(News, "News", "", Code => Result = Code);

		Assert.Equal("Page 15 of 15", PageText);
		Assert.Equal("News 15", ((GUIBase_TextArea)m_News["Description"]).text);
		Assert.True(Button("ButtonNext").isDisabled);
		// A disabled button's Press calls no delegate, so the page stays at 15.
		Button("ButtonNext").Press();
		Assert.Equal("Page 15 of 15", PageText);
		Button("ButtonPrev").Press();
		Assert.Equal("Page 14 of 15", PageText);
		Assert.False(Button("ButtonNext").isDisabled);
		// The page saved on close is the one shown, 14, not the 20 set before opening.
		Button("ButtonClose").Press();

		Assert.Equal(14, PlayerPrefs.GetInt("NewsLastPage", 0));
		Assert.False(m_News.isVisible);
		Assert.Equal(E_PopupResultCode.Ok, Result);
		Assert.Equal(15, PlayerPrefs.GetInt("NewsRead", 0));
		Assert.False(News.AnyUnreadNews());
	}

	[Fact]
	public void NewsWithoutSavedPrefsOpensOnPageOneAndIsUnread()
	{
		GuiNewsScreen News = new GuiNewsScreen();
		new GuiMenu().ShowPopup(News, "News", "", null);

		Assert.Equal("Page 1 of 15", PageText);
		Assert.True(Button("ButtonPrev").isDisabled);
		Assert.True(News.AnyUnreadNews());
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void MissionFailStopsOnlyALivePlayerAndAlwaysFailsTheMission(bool Alive)
	{
		Player.Instance.IsAlive = Alive;
		MissionFail Fail = new GameObject("MissionFail").AddComponent<MissionFail>();
		// Before any frame has run Start, activating logs nothing.
		Fail.onEvents.Activate();
		Assert.Empty(Debug.Messages);

		MonoBehaviour.RunFrame();
		Fail.onEvents.Activate();

		Assert.Equal(Alive, Debug.Messages.Contains("Player.StopMove(True)"));
		// ^1 is the last message, so the mission ends after any StopMove.
		Assert.Equal("Mission.EndOfMission(False)", Debug.Messages[^1]);
	}

	[Fact]
	public void PluginsStartAdsUnlessMoneyWasSpentAndAnalyticsIfAskedOnceASession()
	{
		GameCloudManager.AppSettings = new GetAppSettings(-1f) { chartboostWeightAndroid = 3, appLovinWeightAndroid = 7, adsDelayInSeconds = 30, useUnityAnalyticsAndroid = true };
		Plugins.Initialize(false);
		RunFrames();
		Assert.Equal(new[] { "GameCloudManager.AddAction(GetAppSettings)", "Advertisement.Initialize(3, 7, 30)", "UnityAnalyticsWrapper.Initialize()" }, Debug.Messages);

		Plugins.Initialize(true);
		RunFrames();
		// A second call in the same run logs nothing, so the count stays at 3.
		Assert.Equal(3, Debug.Messages.Count);

		// A fresh run.
		typeof(Plugins).GetField("m_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Debug.Messages.Clear();
		// Money spent and analytics off leave only the settings request.
		GameCloudManager.AppSettings.useUnityAnalyticsAndroid = false;
		Plugins.Initialize(true);
		RunFrames();
		Assert.Equal(new[] { "GameCloudManager.AddAction(GetAppSettings)" }, Debug.Messages);
	}

	private static void RunFrames()
	{
		for (int Frame = 0; Frame < 3; Frame++)
			MonoBehaviour.RunFrame();
	}
}
