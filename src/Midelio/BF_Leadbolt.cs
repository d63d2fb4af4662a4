/*
 * Starts an AppTracker session with the ApiKey and caches the "inapp" module on Start. After that,
 * it loads that module each time BFEventsAdvertising raises the Leadbolt interstitial event while
 * this object is enabled.
 */
using UnityEngine;

namespace Midelio
{
	public class BF_Leadbolt: MonoBehaviour
	{
		public string ApiKey;
		
		private void Start ()
		{
			AppTrackerAndroid.startSession(ApiKey);
			AppTrackerAndroid.loadModuleToCache("inapp");
			
			if( Midelio.Singleton<AdvertisingManager>.Instance.DebugEnabled )
				Debug.Log("LeadboltInterstitial :: Loaded");
		}
		
		private void OnEnable()
		{
			BFEventsAdvertising.OnShowLeadboltInterstitial += ShowInterstitial;
		}

		private void OnDisable()
		{
			BFEventsAdvertising.OnShowLeadboltInterstitial -= ShowInterstitial;
		}
		
		private void ShowInterstitial()
		{			
			if( Midelio.Singleton<AdvertisingManager>.Instance.DebugEnabled )
				Debug.Log("LeadboltInterstitial :: Showing");
			
			AppTrackerAndroid.loadModule("inapp");
		}
	}
}
