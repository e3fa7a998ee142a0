// Gender.cs
//
// Enumeration for the gender identification.

namespace GoogleMobileAds.Api
{
   public enum Gender
   {
      /// <summary>
      /// Unknown is 0, so an unset Gender reads as Unknown.
      /// </summary>
      Unknown = 0,
      Male,
      Female
   }
}
