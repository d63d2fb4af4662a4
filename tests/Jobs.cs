/*
 * Runs the example program once with the console output captured, then checks that each expected
 * passage appears in it. The static field runs Run when the class is first used, so every test
 * case shares one run and its output, and the console stays redirected afterward. Each InlineData
 * holds consecutive printed lines joined by \n, and it passes if that text appears anywhere in the
 * output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// Each job, seen at work in what the start prints as it plays its session through the game's scripts.
public class Jobs
{
	/// <summary>
	/// Static initialization happens once per type, so the example runs a single time no matter how
	/// many cases execute.
	/// </summary>
	static readonly string output = Run();

	static string Run()
	{
		var writer = new StringWriter();
		Console.SetOut(writer);
		// Loading the example assembly by name and invoking its entry point runs its top-level
		// statements; that entry point takes one string array, so an empty one is passed.
		Assembly.Load("example").EntryPoint.Invoke(null, new object[] { new string[0] });
		return writer.ToString();
	}

	/// <summary>
	/// Some values are traced numbers: in the zoomed line, y = 0.3 comes from jump speed 5 less
	/// gravity 20 × 0.1 s, which leaves 3, times 0.1 s, and the field of view is 20 zoomed in and
	/// back to 60 once zoom is released again.
	/// </summary>
	[Theory]
	[InlineData("rifle: money 200, saved 200, weapon 1; 'BUY $ 100' alpha 0.5 collider False")]
	[InlineData("dear: money 200, saved 200, weapon 1; 'BUY $ 100' alpha 0.5 collider False, 'BUY $ 500' alpha 1 collider True")]
	[InlineData("page 2\nright again")]
	[InlineData("page 2\narmor")]
	[InlineData("page 1\n\n")]
	[InlineData("click\n[scene] loads Level1\nweapon 1, noise 0.375, health 200; loading True; energy 3\n[scene] loads Level1\nweapon 1, noise 0.375, health 200; loading True; energy 1\nweapon")]
	[InlineData("sound\n[sound] Click plays click")]
	[InlineData("scene\n0\n[mixer] SFXVolume = 0 dB")]
	[InlineData("twice\n0\n[mixer] SFXVolume = -80 dB\n1\n[mixer] SFXVolume = 0 dB")]
	[InlineData("zoomed: view (-0.94, 0.2, 0), position (0, 0.3, 0.25), field of view 20")]
	[InlineData("again: view (-0.45, 0.58, 0), position (0, 0, 0.25), field of view 60")]
	[InlineData("[gui] move at 0,500\n[gui] aim at 800,0\n[gui] shoot at 1000,500\n[gui] zoom at 800,500\n[gui] breath at 600,500\nbreath held (0.1 s at most), no sway: view (-0.45, 0.58, 0)")]
	[InlineData("time up, sway: view (-0.35, 0.64, 0)")]
	[InlineData("again, no sway: view (-0.35, 0.64, 0)")]
	[InlineData("pressed, sway: view (-0.27, 0.69, 0)")]
	[InlineData("drawn\npaused: view (-0.27, 0.69, 0), position (0, 0, 0.25)")]
	[InlineData("death\nlabel 'You killed the civilian hostage.', controls on False; a drag, only the sway: view (-0.2, 0.72, 0)")]
	[InlineData("A: death\n[animation] Enemy B: death\n[sound] Bomb plays explosion\nexplosion shown True, bomb shown False")]
	[InlineData("test ad for ADD_TEST_DEVICE_ID\nAdmobBanner :: Show Banner\n[admob] banner at Bottom destroyed\nAdmobBanner :: Destroy Banner\nAdmobBanner :: Banner Created")]
	[InlineData("Ad closed\n[admob] interstitial loads a test ad for ADD_TEST_DEVICE_ID: filled")]
	[InlineData("(no fill)\ngame: ad failed, INTERSTITIAL\nAdmobIntersitial :: Show Ad\ngame: ad failed, INTERSTITIAL\nAdmobIntersitial :: Showing Ad, but no Intersitial loaded\n[heyzap]")]
	[InlineData("HEYZAP_ID\n[heyzap] video: available\ngame: video reward available")]
	[InlineData("top\n[heyzap] interstitial shown\n[heyzap] video: incentivized_result_complete\ngame: video reward completed\nLeadbolt")]
	[InlineData("fetch_failed\ngame: ad failed, REWARD_VIDEO")]
	[InlineData("LEADBOLT_KEY\n[leadbolt] inapp cached")]
	[InlineData("Showing\n[leadbolt] inapp shown")]
	public void JobIsDone(string lines) => Assert.Contains(lines, output);
}
