// IGoogleMobileAdsInterstitialClient.cs
//
// Interface definition for a DFP ad interstitial, and all its supported
// functionality.
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
   /// <summary>
   /// Native full-screen ad operations, called by the InterstitialAd wrapper.
   /// </summary>
   internal interface IGoogleMobileAdsInterstitialClient
   {
      void CreateInterstitialAd(string adUnitId);
      void LoadAd(AdRequest request);
      /// <summary>
      /// Lets callers wait until an ad is ready before calling ShowInterstitial.
      /// </summary>
      bool IsLoaded();
      void ShowInterstitial();
      void DestroyInterstitial();
   }
}
