// AdRequest.cs
//
// A request for an ad, made with its Builder.

namespace GoogleMobileAds.Api
{
   public class AdRequest
   {
      private AdRequest()
      {
      }

      public class Builder
      {
         public AdRequest Build()
         {
            return new AdRequest();
         }
      }
   }
}
