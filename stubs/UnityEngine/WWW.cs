// A plain stand-in for the Unity engine's WWW: it downloads its address with
// System.Net.Http in the background, through the default proxy (the http_proxy setting).
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine {

	public class WWW : IDisposable {

		readonly Task<byte[]> download;

		public WWW (string url) {
			download = Fetch (url);
		}

		public bool isDone {
			get { return download.IsCompleted; }
		}

		/// <summary>
		/// The body as UTF-8; empty when the download failed.
		/// </summary>
		public string text {
			get { return Encoding.UTF8.GetString (download.Result ?? new byte[0]); }
		}

		/// <summary>
		/// The downloaded bytes as a texture; none when the download failed.
		/// </summary>
		public Texture2D texture {
			get { return download.Result == null ? null : new Texture2D (download.Result); }
		}

		/// <summary>
		/// Nothing is left to release: each download's client goes when the download ends.
		/// </summary>
		public void Dispose () {
		}

		static async Task<byte[]> Fetch (string url) {
			try {
				// A short timeout keeps a dead address from holding its caller for long.
				using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds (5) }) {
					return await client.GetByteArrayAsync (url);
				}
			} catch (Exception) {
				return null;
			}
		}
	}
}
