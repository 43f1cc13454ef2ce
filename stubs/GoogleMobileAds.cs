// Stand-in for the plugin's missing AdRequest, AdSize and Android clients (these need a device): an ad
// loads at once, a shown ad is one line on standard output, and an interstitial closes at once.
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}
}

namespace GoogleMobileAds.Android
{
	internal class AndroidBannerClient : IGoogleMobileAdsBannerClient
	{
		IAdListener listener;
		string adUnitId;
		AdPosition position;

		public AndroidBannerClient(IAdListener listener) => this.listener = listener;

		public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
		}

		// A loaded banner shows itself.
		public void LoadAd(AdRequest request)
		{
			listener.FireAdLoaded();
			ShowBannerView();
		}

		public void ShowBannerView() => Console.WriteLine("Banner " + adUnitId + " shown at " + position);

		public void HideBannerView() { }

		public void DestroyBannerView() { }
	}

	internal class AndroidInterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		IAdListener listener;
		string adUnitId;
		bool loaded;

		public AndroidInterstitialClient(IAdListener listener) => this.listener = listener;

		public void CreateInterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			listener.FireAdLoaded();
		}

		public bool IsLoaded() => loaded;

		public void ShowInterstitial()
		{
			loaded = false;
			Console.WriteLine("Interstitial " + adUnitId + " shown");
			listener.FireAdOpened();
			listener.FireAdClosing();
			listener.FireAdClosed();
		}

		public void DestroyInterstitial() { }
	}
}
