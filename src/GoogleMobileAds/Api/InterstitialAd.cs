// InterstitialAd.cs
//
// A full-screen ad; it hands each call on to the native interstitial client.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
   public class InterstitialAd
   {
      private IGoogleMobileAdsInterstitialClient client;

      public InterstitialAd(string adUnitId)
      {
         client = new NativeInterstitialClient();
         client.CreateInterstitialAd(adUnitId);
      }

      public void LoadAd(AdRequest request)
      {
         client.LoadAd(request);
      }

      public bool IsLoaded()
      {
         return client.IsLoaded();
      }

      public void Show()
      {
         client.ShowInterstitial();
      }

      public void Destroy()
      {
         client.DestroyInterstitial();
      }
   }
}
