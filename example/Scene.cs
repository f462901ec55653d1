// The start: plays the engine's part for one short scene and sends each script its messages.
using System;
using PixelCrushers.DialogueSystem;
using PixelCrushers.DialogueSystem.UFPS;
using UnityEngine;

public static class Scene
{
	public static void Main()
	{
		// Camera and Blur share one GameObject, and Behaviour starts enabled as true, so each show
		// call reports whatever the last script left in blur.enabled.
		var camera = new GameObject().AddComponent<Camera>();
		var blur = camera.gameObject.AddComponent<Blur>();
		Action<string> show = what => Console.WriteLine(what + ": blur " + (blur.enabled ? "on" : "off"));
		// The Player tag is what the trigger script must react to; the collider's GameObject also
		// gets a Transform whose position stays at zero.
		var player = new GameObject { tag = "Player" }.AddComponent<Collider>();

		var trigger = new GameObject();
		trigger.AddComponent<TriggerEffect>().PlayerCamera = camera;
		// SendMessage invokes OnTriggerEnter on each component of the trigger object that has it,
		// passing the collider as its one argument.
		trigger.SendMessage("OnTriggerEnter", player);
		show("TriggerEffect, Player in");
		trigger.SendMessage("OnTriggerExit", player);
		show("TriggerEffect, Player out");

		var distance = new GameObject().AddComponent<DistanceEffect>();
		distance.PlayerCamera = camera;
		// The player's position is never set, so it stays at zero, which the label expects to
		// count as closer than 5.
		distance.player = player.transform;
		distance.Distance = 5;
		distance.gameObject.SendMessage("Update");
		show("DistanceEffect, closer than 5");

		// Start is delivered by hand as the engine would; per the tests, the failure below adds
		// one display ad, so this prints 1 audio ad and 2 display ads.
		new GameObject().AddComponent<Analytics>().gameObject.SendMessage("Start");
		AppTrackerAndroid.failModule();
		Console.WriteLine("Analytics: " + AdController.audioAdsLoaded + " audio ad, " + AdController.adsLoaded + " display ads");

		// The sync component exists before the click, and the click is expected to set its flag,
		// so this prints Level2, KeepAllLoaded, skip Lua True.
		var sync = new GameObject().AddComponent<FPSyncLuaPlayerOnLoadLevel>();
		var button = new GameObject().AddComponent<LoadLevelReverDatabase>();
		button.levelName = "Level2";
		button.gameObject.SendMessage("OnClick");
		Console.WriteLine("LoadLevelReverDatabase: " + Application.loadedLevelName + ", " + DialogueManager.lastReset + ", skip Lua " + sync.dontApplyLuaNextLoadLevel);
	}
}
