// Stand-ins for AdMob and Unity Ads: they print the ads a player would see.
using System;

namespace GoogleMobileAds.Api {

	public class AdSize {
		public static AdSize Banner = new AdSize();
	}

	public enum AdPosition { Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class BannerView {
		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
			Console.WriteLine("AdMob banner shown");
		}

		public void Hide()
		{
			Console.WriteLine("AdMob banner hidden");
		}

		public void Destroy()
		{
		}
	}

	public class InterstitialAd {
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			// Ready at once here; AdMob fetches the ad first.
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			Console.WriteLine("AdMob interstitial shown");
		}
	}
}

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static bool isSupported = true;
		public static bool allowPrecache;
		static bool videoReady;

		public static void Initialize(string gameId, bool testMode)
		{
			// Likewise ready at once; Unity Ads fetches a video first.
			videoReady = true;
		}

		public static bool isReady()
		{
			return videoReady;
		}

		public static void Show()
		{
			Console.WriteLine("Unity Ads video shown");
			videoReady = false;
		}
	}
}
