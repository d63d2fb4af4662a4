// Stand-in for the Heyzap ads SDK: no ad service is reached. A fetch finds a video unless
// HZIncentivizedAd.NoFill is set; a shown video plays through. Each call prints what it does.
using System;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;
	public static void start(string publisherId, int options) => Console.WriteLine("[heyzap] started with " + publisherId);
	public static void showMediationTestSuite() => Console.WriteLine("[heyzap] test suite shown");
}

public static class HZIncentivizedAd
{
	public delegate void AdDisplayListener(string adState, string adTag);
	public static bool NoFill;
	static AdDisplayListener listener;
	static bool available;

	public static void setDisplayListener(AdDisplayListener displayListener) => listener = displayListener;
	public static bool isAvailable(string tag) => available;
	public static void fetch(string tag) => Tell((available = !NoFill) ? "available" : "fetch_failed", tag);

	public static void show(string tag)
	{
		if(available) Tell("incentivized_result_complete", tag);
		available = false;
	}

	static void Tell(string state, string tag)
	{
		Console.WriteLine("[heyzap] video: " + state);
		listener?.Invoke(state, tag);
	}
}

public static class HZBannerAd
{
	public const string POSITION_TOP = "top";
	public static void show(string position) => Console.WriteLine("[heyzap] banner shown at the " + position);
}

public static class HZInterstitialAd
{
	public static void show(string tag) => Console.WriteLine("[heyzap] interstitial shown");
}
