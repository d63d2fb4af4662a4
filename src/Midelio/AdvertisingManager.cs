/*
 * A singleton that holds the ad debug flags and the ad type reported in failures.
 */
namespace Midelio
{
	public class AdvertisingManager : Singleton<AdvertisingManager>
	{
		public bool DebugEnabled;
		public bool UseAdmobTestAds;

		public enum AdType { INTERSTITIAL, REWARD_VIDEO }
	}
}
