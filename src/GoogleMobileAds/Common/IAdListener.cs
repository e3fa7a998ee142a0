// IAdListener.cs
//
// Receives ad notifications.

namespace GoogleMobileAds.Common
{
   /// <summary>
   /// Ad lifecycle callbacks, one per event; only the failure callback carries data, a message
   /// string.
   /// </summary>
   internal interface IAdListener
   {
      void FireAdLoaded();
      void FireAdFailedToLoad(string message);
      void FireAdOpened();
      void FireAdClosing();
      void FireAdClosed();
      void FireAdLeftApplication();
   }
}
