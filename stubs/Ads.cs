// Stand-in for the ad network's SDK: it shows no ads, it keeps what it was asked.
using System;

public static class AdController
{
	public const int TYPE_DISPLAY = 0;
	public const int TYPE_AUDIO = 1;
	public static int adType;
	public static int audioAdsLoaded;
	public static int adsLoaded;

	public static void initAdWithSectionId(string id, int type) { adType = type; }

	public static void loadAudioAd() { audioAdsLoaded++; }

	public static void loadAd() { adsLoaded++; }
}

public static class AppTrackerAndroid
{
	public static event Action onModuleFailedEvent;
	public static string sessionKey;

	public static void startSession(string apiKey) { sessionKey = apiKey; }

	public static void failModule() { onModuleFailedEvent?.Invoke(); }
}
