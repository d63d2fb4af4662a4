/*
 * Keeps one smart-size banner at the chosen screen position and drives it from BFEventsAdvertising
 * show and destroy events. Start builds the view, and each show event loads a new request into it.
 * A destroy event frees the view and nulls the field, so the next show rebuilds it through Start.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

namespace Midelio
{
	public class AdmobBanner : MonoBehaviour
	{
		public AdPosition Position;

		private BannerView bannerView;
		
		private AdvertisingManager _advertisingManager;
		
		/// <summary>
		/// Because the handlers are added here and removed in OnDisable, a disabled banner object
		/// ignores both events.
		/// </summary>
		private void OnEnable() {
			BFEventsAdvertising.OnShowAdmobBanner += ShowBanner;
			BFEventsAdvertising.OnDestroyAdmobBanner += DestroyBanner;
		}
		
		private void OnDisable() {
			BFEventsAdvertising.OnShowAdmobBanner -= ShowBanner;
			BFEventsAdvertising.OnDestroyAdmobBanner -= DestroyBanner;
		}
		
		private void Start()
		{
			_advertisingManager = Singleton<AdvertisingManager>.Instance;

			string adUnitId = "ADMOB_BANNER_AD_UNIT_ID";

			bannerView = new BannerView(adUnitId, AdSize.SmartBanner, Position);
			
			if( _advertisingManager.DebugEnabled )
				Debug.Log("AdmobBanner :: Banner Created");
		}
		
		private void ShowBanner()
		{
			// Every show event sends a new request into the same view, made again after a destroy.
			if(bannerView == null)
				Start();
			bannerView.LoadAd(CreateRequest());
			
			if( _advertisingManager.DebugEnabled )
				Debug.Log("AdmobBanner :: Show Banner");
		}

		/// <summary>
		/// When the test-ads flag is set, the request registers the fixed test device; otherwise a
		/// plain request is built. The flag is read on every call, so a change takes effect at the
		/// next show.
		/// </summary>
		private AdRequest CreateRequest()
		{
			AdRequest adRequest;
			if( Singleton<AdvertisingManager>.Instance.UseAdmobTestAds )
			{
				adRequest = new AdRequest.Builder()
					.AddTestDevice("ADD_TEST_DEVICE_ID")	
					.Build();
			}
			else
			{
				adRequest = new AdRequest.Builder().Build();
			}

			return adRequest;
		}
		
		public void DestroyBanner()
		{
			if(bannerView != null)
			{
				bannerView.Destroy();
				bannerView = null;
			}
			
			if( _advertisingManager.DebugEnabled )
				Debug.Log("AdmobBanner :: Destroy Banner");
		}
	}
}
