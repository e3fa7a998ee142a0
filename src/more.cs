/*
 * Downloads a promoted game's link and picture, then draws them as GUI buttons. Start fetches a
 * text file holding the game URL, then one holding the picture URL, then the picture itself, each
 * awaited in turn; OnGUI opens the URL on click only if it is an absolute http, https or market
 * address.
 */
using UnityEngine;
using System.Collections;

public class more : MonoBehaviour {
	
	private string adstxt = "http://m.games.example/ads.txt";
	public string gameurl;
	private string imgtxt = "http://m.games.example/photo.txt";
	public string photourl;
	public Texture2D image;
	public GUIStyle mainStyle;
	public Texture2D moreicon;
	
	IEnumerator Start () {
		// Small placeholder so the material has a texture while the downloads run.
		renderer.material.mainTexture = new Texture2D(4,4,TextureFormat.DXT1, false);
		WWW adstext = new WWW(adstxt);
		yield return adstext;
		gameurl = adstext.text;
		adstext.Dispose ();
		WWW photo = new WWW(imgtxt);
		yield return photo;
		photourl = photo.text;
		photo.Dispose ();
		WWW www = new WWW(photourl);
		yield return www;
		renderer.material.mainTexture = www.texture;
		image = www.texture;
		www.Dispose ();
	}
	
	void OnGUI () {
		if (GUI.Button (new Rect(10f, 220f, 200f, 200f), image, mainStyle)) {
			if (IsOpenableUrl (gameurl)) {
				Application.OpenURL (gameurl);
			}
		}
		
		if (image == null) {
			// With no picture yet, the icon is drawn far off-screen.
			GUI.Button (new Rect (-500f, 150f, 200f, 200f), moreicon, mainStyle);
		}
		else {
			GUI.Button (new Rect (13f, 150f, 200f, 200f), moreicon, mainStyle);
		}
	}

	private static bool IsOpenableUrl (string url) {
		System.Uri uri;
		if (string.IsNullOrEmpty (url) || !System.Uri.TryCreate (url, System.UriKind.Absolute, out uri)) {
			return false;
		}
		return uri.Scheme == System.Uri.UriSchemeHttp
			|| uri.Scheme == System.Uri.UriSchemeHttps
			|| uri.Scheme == "market";
	}
}
