/*
 * Creates one persistent object that waits for app settings queued through GameCloudManager, then
 * starts ads for players who haven't spent real money and, if enabled, analytics.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public class Plugins : MonoBehaviour {
	
	static Plugins m_Instance = null;
	
	public static void Initialize(bool hasSpentRealMoney) {
		
		// Later calls return here, so only the first call's hasSpentRealMoney counts.
		if (m_Instance != null) {
			return;
		}
		
		GameObject plugins = new GameObject("MFPlugins");
		DontDestroyOnLoad(plugins);
		m_Instance = plugins.AddComponent<Plugins>();
		
		m_Instance.StartCoroutine(m_Instance.Initialize_Coroutine(hasSpentRealMoney));
	}
	
	IEnumerator Initialize_Coroutine(bool hasSpentRealMoney) {
		
		GetAppSettings appSettings = new GetAppSettings(-1f);
		GameCloudManager.AddAction(appSettings);
		
		// Checked once per frame; both setups below read the fetched settings.
		while (!appSettings.isDone) {
			yield return null;
		}
		
		if (!hasSpentRealMoney) {
			Advertisement.Initialize(appSettings.chartboostWeightAndroid, appSettings.appLovinWeightAndroid, appSettings.adsDelayInSeconds);
		}
		
		if (appSettings.useUnityAnalyticsAndroid) {
			UnityAnalyticsWrapper.Initialize();
		}
	}
}
