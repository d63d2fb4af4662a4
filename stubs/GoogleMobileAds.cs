// Stand-in for the Google Mobile Ads plugin: no ad service is reached. A load fills at once unless
// InterstitialAd.NoFill is set; a shown interstitial closes at once. Each call prints what it does.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Top, Bottom }
	public class AdSize { public static readonly AdSize SmartBanner = new AdSize(); }
	public class AdFailedToLoadEventArgs : EventArgs { public string Message; }

	public class AdRequest
	{
		string testDevice;
		public override string ToString() => testDevice == null ? "ad" : "test ad for " + testDevice;

		public class Builder
		{
			readonly AdRequest request = new AdRequest();
			public Builder AddTestDevice(string deviceId) { request.testDevice = deviceId; return this; }
			public AdRequest Build() => request;
		}
	}

	public class BannerView
	{
		readonly string id;
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) => id = $"banner at {position}";
		public void LoadAd(AdRequest request) => Console.WriteLine($"[admob] {id} loads a {request}");
		public void Destroy() => Console.WriteLine($"[admob] {id} destroyed");
	}

	public class InterstitialAd
	{
		public static bool NoFill;
		bool loaded;
		public event EventHandler<EventArgs> AdClosed;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

		public InterstitialAd(string adUnitId) { }
		public bool IsLoaded() => loaded;

		/// <summary>
		/// Here the result and AdFailedToLoad come at once inside LoadAd, whereas the real plugin
		/// reports them later, after its network request.
		/// </summary>
		public void LoadAd(AdRequest request)
		{
			loaded = !NoFill;
			Console.WriteLine($"[admob] interstitial loads a {request}: " + (loaded ? "filled" : "no fill"));
			if(!loaded) AdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = "no fill" });
		}

		public void Show()
		{
			if(!loaded) return;
			loaded = false;
			Console.WriteLine("[admob] interstitial shown and closed");
			AdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
