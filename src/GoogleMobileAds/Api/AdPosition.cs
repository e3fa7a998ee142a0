// AdPosition.cs
//
// Enumeration for the ad positions.

namespace GoogleMobileAds.Api
{
   public enum AdPosition
   {
      /// <summary>
      /// Top is 0, so it is the value of an unset AdPosition. Bottom is 1.
      /// </summary>
      Top = 0,
      Bottom
   }
}
