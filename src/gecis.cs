using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;



public class gecis : MonoBehaviour {

	private InterstitialAd reklamObjesi;
	// Use this for initialization
	void Start () {
		reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
		AdRequest istek = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd(istek);
		StartCoroutine(ReklamiGoster());

	}
	
	IEnumerator ReklamiGoster(){
		// This polls once per frame and shows the ad only after loading succeeds; if it never
		// loads, the ad is never shown.
		while(!reklamObjesi.IsLoaded()){
			yield return null;
		}
		reklamObjesi.Show();
	}

	void OnDestroy () {
		// Releases this scene's ad when the scene unloads.
		reklamObjesi.Destroy ();
	}
}
