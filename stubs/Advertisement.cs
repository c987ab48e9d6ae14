// Stand-in for the ad networks: it prints what it is started with through Debug.Log, which keeps it.
using UnityEngine;

public static class Advertisement
{
	public static void Initialize(int ChartboostWeight, int AppLovinWeight, int DelayInSeconds)
	{
		Debug.Log("Advertisement.Initialize(" + ChartboostWeight + ", " + AppLovinWeight + ", " + DelayInSeconds + ")");
	}
}
