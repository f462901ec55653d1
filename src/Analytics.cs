using UnityEngine;

public class Analytics : MonoBehaviour
{
	
	// Use this for initialization
	private void Start ()
	{			
		AdController.initAdWithSectionId("YOUR_AUDIO_SECTION_ID", AdController.TYPE_AUDIO);
		AdController.loadAudioAd();
		
		// Subscribed before startSession so a module failure raised during session start still
		// retries the display ad; unsubscribed on destroy.
		AppTrackerAndroid.onModuleFailedEvent += onModuleFailedEvent;
		
       AppTrackerAndroid.startSession("YOUR_APPTRACKER_API_KEY");
		
		loadDisplayAd();
	}
	
	private void OnDestroy ()
	{
		AppTrackerAndroid.onModuleFailedEvent -= onModuleFailedEvent;
	}
	
	/// <summary>
	/// Every module failure reloads the display ad, with no retry limit.
	/// </summary>
	private void onModuleFailedEvent()
	{
		loadDisplayAd();
	}
	
	private void loadDisplayAd()
	{
		AdController.initAdWithSectionId("YOUR_DISPLAY_SECTION_ID", AdController.TYPE_DISPLAY);
		AdController.loadAd();
	}
}
