using UnityEngine;
using System;

namespace Midelio
{
	public class BF_Heyzap: MonoBehaviour
	{
		public string HeyzapId;
		public bool ShowTests;
		public bool UseVideoRewards;
		
		private void Start ()
		{
			HeyzapAds.start(HeyzapId, HeyzapAds.FLAG_NO_OPTIONS);
			
			// Without video rewards no listener is set, so no reward events reach the game.
			if( UseVideoRewards )
			{
				HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag)
				{
					// Both "failed" and "fetch_failed" reach the game as the same REWARD_VIDEO
					// failure.
					if ( adState.Equals("failed") ) {
						// Error loading a Incentivised Video!
						BFEventsAdvertising.AdFailed(AdvertisingManager.AdType.REWARD_VIDEO);
					}
					if ( adState.Equals("available") ) {
						// Called when a rewarded video is available to be shown!
						BFEventsAdvertising.VideoRewardAvailable();
					}
					if ( adState.Equals("fetch_failed") ) {
						// Called when a rewarded video is not available to be shown!
						BFEventsAdvertising.AdFailed(AdvertisingManager.AdType.REWARD_VIDEO);
					}
					if ( adState.Equals("incentivized_result_complete") ) { 
						// Called when a rewarded video is completed
						BFEventsAdvertising.VideoRewardCompleted();
					}
				};
				//set Incentiviced Listener
				HZIncentivizedAd.setDisplayListener( listener );
	 			// The listener is set before this fetch so the states it raises reach it.
	 			HZIncentivizedAd.fetch("default");
			}
			
			if (ShowTests)
			{
				HeyzapAds.showMediationTestSuite();
			}
		}
		
		private void OnEnable()
		{
			BFEventsAdvertising.OnShowHeyzapBanner += ShowBanner;
			BFEventsAdvertising.OnShowHeyzapInterstitial += ShowInterstitial;
			BFEventsAdvertising.OnShowHeyzapVideoReward += ShowVideoReward;
		}

		private void OnDisable()
		{
			BFEventsAdvertising.OnShowHeyzapBanner -= ShowBanner;
			BFEventsAdvertising.OnShowHeyzapInterstitial -= ShowInterstitial;
			BFEventsAdvertising.OnShowHeyzapVideoReward -= ShowVideoReward;
		}
		
		private void ShowBanner()
		{
			// The banner always goes to the top.
			HZBannerAd.show (HZBannerAd.POSITION_TOP);
		}
		
		private void ShowInterstitial()
		{
			HZInterstitialAd.show(string.Empty);
		}
		
		private void ShowVideoReward()
		{
			//Check if a video ad is ready to show first (always do this) 
			if ( HZIncentivizedAd.isAvailable("default") )
				HZIncentivizedAd.show(string.Empty);
		}
	}
}
