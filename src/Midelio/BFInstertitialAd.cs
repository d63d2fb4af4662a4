using GoogleMobileAds.Api;

namespace Midelio
{
	// The game's wrapper over the plugin's interstitial.
	public class BFInstertitialAd : InterstitialAd
	{
		public BFInstertitialAd(string adUnitId) : base(adUnitId) { }
	}
}
