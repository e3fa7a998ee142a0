// IGoogleMobileAdsBannerClient.cs
//
// Interface definition for a DFP ad view, and all its supported
// functionality.
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
   /// <summary>
   /// Native banner operations. The ad unit id, size and position are fixed when the view is
   /// created.
   /// </summary>
   internal interface IGoogleMobileAdsBannerClient
   {
      void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
      void LoadAd(AdRequest request);
      void ShowBannerView();
      void HideBannerView();
      /// <summary>
      /// Releases the native view. Create it again before loading another ad.
      /// </summary>
      void DestroyBannerView();
   }
}
