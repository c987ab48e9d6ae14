// Stand-in for the game's cloud server: it holds the app settings, which the host sets, and
// completes an added action from them on a later frame.
using UnityEngine;
using System.Collections;

public class GameCloudManager : MonoBehaviour
{
	public static GetAppSettings AppSettings = new GetAppSettings(-1f);

	private static MonoBehaviour m_Manager = new GameObject("GameCloudManager").AddComponent<GameCloudManager>();

	public static void AddAction(GetAppSettings Action)
	{
		Debug.Log("GameCloudManager.AddAction(GetAppSettings)");
		m_Manager.StartCoroutine(Complete(Action));
	}

	private static IEnumerator Complete(GetAppSettings Action)
	{
		yield return null;

		Action.chartboostWeightAndroid = AppSettings.chartboostWeightAndroid;
		Action.appLovinWeightAndroid = AppSettings.appLovinWeightAndroid;
		Action.adsDelayInSeconds = AppSettings.adsDelayInSeconds;
		Action.useUnityAnalyticsAndroid = AppSettings.useUnityAnalyticsAndroid;
		Action.isDone = true;
	}
}
