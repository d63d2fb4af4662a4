using GoogleMobileAds.Api;

namespace Midelio
{
	// The game's wrapper over the plugin's banner view.
	public class BFBannerView : BannerView
	{
		public BFBannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId, size, position) { }
	}
}
