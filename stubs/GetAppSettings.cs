// Stand-in for the game's cloud server's app-settings action: GameCloudManager fills it in.
public class GetAppSettings
{
	public bool isDone;
	public int chartboostWeightAndroid;
	public int appLovinWeightAndroid;
	public int adsDelayInSeconds;
	public bool useUnityAnalyticsAndroid;

	public GetAppSettings(float TimeOut)
	{
	}
}
