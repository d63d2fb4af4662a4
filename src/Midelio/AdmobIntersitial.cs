/*
 * Keeps one interstitial loaded and shows it when BFEventsAdvertising raises the show event. Start
 * creates the ad and begins the first load. After each close the same ad is loaded again, so a
 * later show has content. A load failure, or a show before loading has finished, is reported back
 * through BFEventsAdvertising.AdFailed with the interstitial type.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;
	  
namespace Midelio
{
	public class AdmobIntersitial : MonoBehaviour
	{
		private InterstitialAd interstitial;
		private string adUnitId;

		private AdvertisingManager _advertisingManager;
		
		private void OnEnable()
		{
			// The handler is removed only in OnDestroy, so removing it first stops a
			// disable-then-enable from adding it twice and showing the ad twice per event.
			BFEventsAdvertising.OnShowAdmobInterstitial -= ShowAd;
			BFEventsAdvertising.OnShowAdmobInterstitial += ShowAd;
		}
		
		private void OnDestroy()
		{
			BFEventsAdvertising.OnShowAdmobInterstitial -= ShowAd;
		}
		
		private void Start()
		{
			_advertisingManager = Singleton<AdvertisingManager>.Instance;
			
			adUnitId = "ADMOB_INTERSTITIAL_AD_UNIT_ID";
			
			// Create new intersitial
			CreateAd();
		}
		
		private void CreateAd()
		{
			interstitial = new InterstitialAd(adUnitId);
			interstitial.AdClosed += HandleAdClosed;
			interstitial.AdFailedToLoad += HandleAdFailedToLoad;
			interstitial.LoadAd(CreateRequest());
			
			if( _advertisingManager.DebugEnabled )
				Debug.Log("AdmobIntersitial :: Loaded");
		}

		/// <summary>
		/// These forward to the shared handlers with a null sender. The close handler reads neither
		/// argument, and the failure handler reads only the message.
		/// </summary>
		private void WP8AdClosed() 
		{
			HandleAdClosed(null,null);
		}

		private void WP8AdFailedToLoad(string error) 
		{
			var args = new AdFailedToLoadEventArgs();
			args.Message = error;
			HandleAdFailedToLoad(null, args);
		}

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
		
		private void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs e)
		{
			if( _advertisingManager.DebugEnabled )
				Debug.Log(String.Format("AdmobIntersitial :: Ad Failed to load ({0})", e.Message));
			
			BFEventsAdvertising.AdFailed(AdvertisingManager.AdType.INTERSTITIAL);
		}
		
		private void HandleAdClosed(object sender, EventArgs args)
		{
			if( _advertisingManager.DebugEnabled )
				Debug.Log("AdmobIntersitial :: Ad closed");
			
			// Reloading into the same object after each close keeps an ad ready for the next
			// ShowAd call without building a new InterstitialAd.
			interstitial.LoadAd(CreateRequest());
		}

		private void ShowAd()
		{
			if( _advertisingManager.DebugEnabled )
				Debug.Log("AdmobIntersitial :: Show Ad");
			
			if (interstitial.IsLoaded()) 
			{
				interstitial.Show();
			} else 
			{
				BFEventsAdvertising.AdFailed(AdvertisingManager.AdType.INTERSTITIAL);
				
				if( _advertisingManager.DebugEnabled )
					Debug.Log("AdmobIntersitial :: Showing Ad, but no Intersitial loaded"); 
			}
		}
	}
}
