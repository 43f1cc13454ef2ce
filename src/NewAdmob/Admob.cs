/*
 * Wraps the plugin's banner and interstitial clients in static calls, all sharing one listener
 * instance that receives their events. InterstitialStart has to run before either show method,
 * since both use the client it stores. Showing the exit interstitial sets a flag so that the close
 * event quits the application.
 */
using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace NewAdmob
{
	/// <summary>
	/// Starts the banner and the interstitial through the plugin's clients and hears their events:
	/// once an exit interstitial is closed, the game quits.
	/// </summary>
	public class Admob : IAdListener
	{
		static readonly Admob listener = new Admob();
		/// <summary>
		/// Never reset once set, so every later close quits too.
		/// </summary>
		static bool quitOnClose;
		internal static IGoogleMobileAdsInterstitialClient Interstitial;

		public static void BannerStart(string adUnitId)
		{
			IGoogleMobileAdsBannerClient banner = GoogleMobileAdsClientFactory.GetGoogleMobileAdsBannerClient(listener);
			banner.CreateBannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
			banner.LoadAd(new AdRequest());
		}

		public static void InterstitialStart(string adUnitId)
		{
			Interstitial = GoogleMobileAdsClientFactory.GetGoogleMobileAdsInterstitialClient(listener);
			Interstitial.CreateInterstitialAd(adUnitId);
			Interstitial.LoadAd(new AdRequest());
		}

		public static void ShowInterstitial()
		{
			// If the ad has not loaded, the call does nothing.
			if (Interstitial.IsLoaded())
				Interstitial.ShowInterstitial();
		}

		public static void ShowExitInterstitial()
		{
			quitOnClose = true;
			// Shown without the IsLoaded check that ShowInterstitial makes.
			Interstitial.ShowInterstitial();
		}

		public void FireAdClosed()
		{
			if (quitOnClose)
				Application.Quit();
		}

		public void FireAdLoaded() { }
		public void FireAdFailedToLoad(string message) { }
		public void FireAdLeftApplication() { }
		public void FireAdOpened() { }
		public void FireAdClosing() { }
	}
}
