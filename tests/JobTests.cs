using PixelCrushers.DialogueSystem;
using PixelCrushers.DialogueSystem.UFPS;
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// The camera and its Blur share one GameObject, and Behaviour makes the Blur start enabled.
	/// </summary>
	static Blur CameraWithBlur(out Camera camera)
	{
		camera = new GameObject().AddComponent<Camera>();
		return camera.gameObject.AddComponent<Blur>();
	}

	[Fact]
	public void DistanceEffectBlursOnlyWhileStrictlyCloser()
	{
		var blur = CameraWithBlur(out var camera);
		var effect = new GameObject().AddComponent<DistanceEffect>();
		effect.PlayerCamera = camera;
		// The player gets its own GameObject, whose Transform starts at the origin; only X is
		// moved below.
		effect.player = new GameObject().AddComponent<Collider>().transform;
		effect.Distance = 5;
		// At exactly 5 the blur must be off and at 4.9 on, so the comparison is strict: a distance
		// equal to Distance counts as far.
		effect.player.position.X = 5;
		effect.gameObject.SendMessage("Update");
		Assert.False(blur.enabled);
		effect.player.position.X = 4.9f;
		effect.gameObject.SendMessage("Update");
		Assert.True(blur.enabled);
	}

	[Fact]
	public void TriggerEffectBlursWhilePlayerIsInside()
	{
		var blur = CameraWithBlur(out var camera);
		// The blur is switched off first, so the False after the Enemy call shows that nothing
		// turned it on, not just the default.
		blur.enabled = false;
		var trigger = new GameObject();
		trigger.AddComponent<TriggerEffect>().PlayerCamera = camera;
		trigger.SendMessage("OnTriggerEnter", new GameObject { tag = "Enemy" }.AddComponent<Collider>());
		Assert.False(blur.enabled);
		var player = new GameObject { tag = "Player" }.AddComponent<Collider>();
		trigger.SendMessage("OnTriggerEnter", player);
		Assert.True(blur.enabled);
		trigger.SendMessage("OnTriggerExit", player);
		Assert.False(blur.enabled);
	}

	[Fact]
	public void AnalyticsReloadsDisplayAdOnEveryModuleFailure()
	{
		var analytics = new GameObject().AddComponent<Analytics>().gameObject;
		analytics.SendMessage("Start");
		Assert.Equal("YOUR_APPTRACKER_API_KEY", AppTrackerAndroid.sessionKey);
		Assert.Equal(1, AdController.audioAdsLoaded);
		Assert.Equal(AdController.TYPE_DISPLAY, AdController.adType);
		Assert.Equal(1, AdController.adsLoaded);
		// Two failures take adsLoaded from 1 to 3; after OnDestroy a third failure must add
		// nothing, so the script is expected to drop its handler there.
		AppTrackerAndroid.failModule();
		AppTrackerAndroid.failModule();
		analytics.SendMessage("OnDestroy");
		AppTrackerAndroid.failModule();
		Assert.Equal(3, AdController.adsLoaded);
	}

	[Fact]
	public void LoadLevelResetsAndLoadsOnlyWithAName()
	{
		var sync = new GameObject().AddComponent<FPSyncLuaPlayerOnLoadLevel>();
		var button = new GameObject().AddComponent<LoadLevelReverDatabase>();
		// An empty name must do nothing at all: no flag, no database reset and no level load.
		button.levelName = "";
		button.gameObject.SendMessage("OnClick");
		Assert.False(sync.dontApplyLuaNextLoadLevel);
		Assert.Null(DialogueManager.lastReset);
		Assert.Null(Application.loadedLevelName);
		button.levelName = "Level2";
		button.gameObject.SendMessage("OnClick");
		Assert.True(sync.dontApplyLuaNextLoadLevel);
		Assert.Equal(DatabaseResetOptions.KeepAllLoaded, DialogueManager.lastReset);
		Assert.Equal("Level2", Application.loadedLevelName);
	}
}
