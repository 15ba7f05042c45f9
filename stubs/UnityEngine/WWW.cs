// Stand-in for the Unity engine (not Unity's code): WWW really reads file:// URLs and absolute
// paths and fetches http:// URLs. It finishes on its own, without the frame loop.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		static readonly HttpClient http = new HttpClient();

		readonly Task task;
		byte[] data;
		string failure;
		AssetBundle bundle;

		public string url { get; private set; }

		public WWW(string url)
		{
			this.url = url;
			task = Task.Run(Load);
		}

		/// <summary>No cache here: downloads every time.</summary>
		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

		async Task Load()
		{
			try
			{
				if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
				{
					using (HttpResponseMessage response = await http.GetAsync(url))
					{
						data = await response.Content.ReadAsByteArrayAsync();
						if (!response.IsSuccessStatusCode)
							failure = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
				else if (url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
					data = File.ReadAllBytes(new Uri(url).LocalPath);
				else if (Path.IsPathRooted(url))
					data = File.ReadAllBytes(url);
				else
					failure = "Unsupported URL: " + url;
			}
			catch (Exception e)
			{
				failure = e.Message;
			}
		}

		public bool isDone { get { return task.IsCompleted; } }

		public float progress { get { return isDone ? 1f : 0f; } }

		/// <summary>Null when the load worked.</summary>
		public string error { get { return isDone ? failure : null; } }

		public byte[] bytes { get { return isDone ? data : null; } }

		public string text
		{
			get
			{
				byte[] b = bytes;
				if (b == null)
					return string.Empty;
				using (StreamReader reader = new StreamReader(new MemoryStream(b), Encoding.UTF8))
					return reader.ReadToEnd();
			}
		}

		/// <summary>Bundles carry no art here: a blank bundle when the load worked.</summary>
		public AssetBundle assetBundle
		{
			get
			{
				if (bundle == null && isDone && failure == null)
					bundle = new AssetBundle();
				return bundle;
			}
		}

		public void Dispose() { data = null; }
	}
}
