// AdSize.cs
//
// The size of a banner ad view.

namespace GoogleMobileAds.Api
{
   public class AdSize
   {
   }
}
