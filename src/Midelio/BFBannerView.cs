using GoogleMobileAds.Api;

namespace Midelio
{
	public class BFBannerView : BannerView
	{
		public BFBannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId, size, position) { }
	}
}
