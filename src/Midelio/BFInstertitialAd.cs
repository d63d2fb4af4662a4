using GoogleMobileAds.Api;

namespace Midelio
{
	public class BFInstertitialAd : InterstitialAd
	{
		public BFInstertitialAd(string adUnitId) : base(adUnitId) { }
	}
}
