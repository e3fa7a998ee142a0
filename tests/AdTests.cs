/*
 * Checks the game's ad code from outside. The more-games panel downloads through
 * HttpClient.DefaultProxy, which the tests point at a loopback port. TapServedPanel opens an
 * HttpListener on that port and answers each download, then runs TapPanel. TapPanel alone leaves
 * the port closed, so the downloads fail. A second check counts the interstitial lines printed on
 * entering a level.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class AdTests {

	const string proxy = "http://127.0.0.1:18931/";
	const string prefix = "http://*:18931/";

	/// <summary>
	/// Lets the Main scene's panel download through the proxy, then taps its button.
	/// </summary>
	static string TapPanel (out Texture2D image) {
		IWebProxy before = HttpClient.DefaultProxy;
		HttpClient.DefaultProxy = new WebProxy (proxy);
		try {
			Program.Start ();
			more panel = Program.Find ("more").GetComponent<more> ();
			// The loop stops once the image arrives; if it never does, all 120 frames run and
			// image stays null.
			for (int i = 0; i < 120 && panel.image == null; i++) Player.Frame ();
			image = panel.image;
			return StartTests.Output ("tap 50 300");
		} finally {
			// The old proxy is restored in finally, so a failing run does not send later downloads
			// to this port.
			HttpClient.DefaultProxy = before;
		}
	}

	/// <summary>
	/// A proxy on loopback that serves the panel's files, ads.txt holding the link.
	/// </summary>
	static string TapServedPanel (string link, out Texture2D image) {
		HttpListener server = new HttpListener ();
		server.Prefixes.Add (prefix);
		server.Start ();
		Task.Run (() => {
			while (server.IsListening) {
				HttpListenerContext call = server.GetContext ();
				string path = call.Request.Url.AbsolutePath;
				// The listener gets each download as a proxy request, so only the path picks the
				// reply: ads.txt gives the link, photo.txt an image address, and anything else the
				// bytes of PNG.
				byte[] body = Encoding.UTF8.GetBytes (path == "/ads.txt" ? link : path == "/photo.txt" ? "http://m.games.example/photo.png" : "PNG");
				call.Response.OutputStream.Write (body, 0, body.Length);
				call.Response.Close ();
			}
		});
		try {
			return TapPanel (out image);
		} finally {
			server.Close ();
		}
	}

	[Fact]
	public void MoreGamesPanelShowsTheServedImageAndOpensOnlyAnOpenableLink () {
		Texture2D image;
		Assert.Contains ("OpenURL market://details?id=com.example.other", TapServedPanel ("market://details?id=com.example.other", out image));
		Assert.NotNull (image);
		// A file address served as the link must not reach OpenURL.
		Assert.DoesNotContain ("OpenURL", TapServedPanel ("file:///etc/passwd", out image));
		Assert.DoesNotContain ("OpenURL", TapPanel (out image));
		Assert.Null (image);
	}

	[Fact]
	public void EnteringALevelShowsOneAd () {
		Program.Start ();
		Program.Run ("click startgame");
		string output = StartTests.Output ("click loadlevel1", "frames 3");
		// Assert.Single fails on zero matches and on two, so an ad that is missing or shown twice
		// on entry is caught.
		Assert.Single (Regex.Matches (output, "Interstitial ad shown: YOUR_INTERSTITIAL_AD_UNIT_ID"));
	}
}
