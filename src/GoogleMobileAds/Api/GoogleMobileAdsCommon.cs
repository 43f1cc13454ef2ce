namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Screen edge where CreateBannerView places the banner.
    /// </summary>
    public enum AdPosition
    {
        Top,
        Bottom,
    }

    public enum Gender
    {
        Unknown,
        Male,
        Female,
    }
}

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Callbacks a client raises back for each ad lifecycle event.
    /// </summary>
    internal interface IAdListener
    {
        // Called when an ad request has successfully loaded.
        void FireAdLoaded();

        // Called when an ad request failed to load.
        void FireAdFailedToLoad(string message);

        // Called when an ad leaves the application (e.g., to go to the browser).
        void FireAdLeftApplication();

        // Called when an ad is opened and covers the screen.
        void FireAdOpened();

        // Called when a user returns to the application from the click destination
        // URL.
        void FireAdClosed();

        // Fired just before dismissing a full screen view
        void FireAdClosing();
    }

    /// <summary>
    /// Create with an ad unit id, then load, and check IsLoaded before ShowInterstitial.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Loads an instance an ad.
        void LoadAd(GoogleMobileAds.Api.AdRequest request);

        // Checks if interstitial is ready to be shown
        bool IsLoaded();

        // Shows the interstitial ad at the last programmed time.
        void ShowInterstitial();

        // Destroys an interstitial ad.
        void DestroyInterstitial();
    }

    /// <summary>
    /// A banner is created with its unit id, size and screen edge, then loaded, shown or hidden,
    /// and destroyed.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId,
                              GoogleMobileAds.Api.AdSize adSize,
                              GoogleMobileAds.Api.AdPosition position);

        void LoadAd(GoogleMobileAds.Api.AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
