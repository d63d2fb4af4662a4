/*
 * A static event hub between the game and the ad code. Each Show or Destroy method raises its
 * matching event for whatever handlers are subscribed, and VideoRewardAvailable,
 * VideoRewardCompleted and AdFailed carry results back. A raise with no subscribers does nothing,
 * so calls made before the handlers subscribe are lost.
 */
using System;

namespace Midelio
{
	public static class BFEventsAdvertising
	{
		public static event Action OnShowAdmobBanner, OnDestroyAdmobBanner, OnShowAdmobInterstitial, OnShowHeyzapBanner,
			OnShowHeyzapInterstitial, OnShowHeyzapVideoReward, OnShowLeadboltInterstitial, OnVideoRewardAvailable, OnVideoRewardCompleted;
		public static event Action<AdvertisingManager.AdType> OnAdFailed;

		public static void ShowAdmobBanner() => OnShowAdmobBanner?.Invoke();
		public static void DestroyAdmobBanner() => OnDestroyAdmobBanner?.Invoke();
		public static void ShowAdmobInterstitial() => OnShowAdmobInterstitial?.Invoke();
		public static void ShowHeyzapBanner() => OnShowHeyzapBanner?.Invoke();
		public static void ShowHeyzapInterstitial() => OnShowHeyzapInterstitial?.Invoke();
		public static void ShowHeyzapVideoReward() => OnShowHeyzapVideoReward?.Invoke();
		public static void ShowLeadboltInterstitial() => OnShowLeadboltInterstitial?.Invoke();
		public static void VideoRewardAvailable() => OnVideoRewardAvailable?.Invoke();
		public static void VideoRewardCompleted() => OnVideoRewardCompleted?.Invoke();
		public static void AdFailed(AdvertisingManager.AdType type) => OnAdFailed?.Invoke(type);
	}
}
