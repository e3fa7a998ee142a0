// NativeInterstitialClient.cs
//
// A plain stand-in for the native ad SDK's interstitial: it serves no real ad. A load
// succeeds at once; showing writes one line naming the ad unit id, and the shown ad is
// then no longer loaded.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
   internal class NativeInterstitialClient : IGoogleMobileAdsInterstitialClient
   {
      private string adUnitId;
      private bool loaded;

      public void CreateInterstitialAd(string adUnitId)
      {
         this.adUnitId = adUnitId;
      }

      public void LoadAd(AdRequest request)
      {
         loaded = true;
      }

      public bool IsLoaded()
      {
         return loaded;
      }

      public void ShowInterstitial()
      {
         Console.WriteLine("Interstitial ad shown: " + adUnitId);
         loaded = false;
      }

      public void DestroyInterstitial()
      {
         loaded = false;
      }
   }
}
