// Stand-in for the game's patch (storage) server (not its code): plain HTTP on the build settings'
// StorageServerIP:StorageServerPort, answering GET with the files under data/patch/ as they are.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Servers
{
	public class PatchServer
	{
		readonly HttpListener listener = new HttpListener();
		readonly string root;

		/// <summary>Serves the files under root on http://ip:port/.</summary>
		public PatchServer(string ip, int port, string root)
		{
			this.root = Path.GetFullPath(root);
			listener.Prefixes.Add(string.Format("http://{0}:{1}/", ip, port));
		}

		public void Start()
		{
			listener.Start();
			Console.WriteLine("PatchServer: serving {0} on {1}", root, string.Join(" ", listener.Prefixes));
			Task.Run(Serve);
		}

		public void Stop()
		{
			listener.Close();
		}

		async Task Serve()
		{
			while (true)
			{
				HttpListenerContext context;
				try
				{
					context = await listener.GetContextAsync();
				}
				catch (Exception)
				{
					return;	// stopped
				}
				Answer(context);
			}
		}

		void Answer(HttpListenerContext context)
		{
			string path = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
			bool found = context.Request.HttpMethod == "GET" && path.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(path);
			byte[] body = found ? File.ReadAllBytes(path) : new byte[0];
			context.Response.StatusCode = found ? 200 : 404;
			context.Response.ContentLength64 = body.Length;
			try
			{
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
			catch (Exception e)
			{
				Console.WriteLine("PatchServer: {0}", e.Message);
			}
			Console.WriteLine("PatchServer: {0} {1} {2} ({3} bytes)", context.Request.HttpMethod, context.Request.Url.AbsolutePath, context.Response.StatusCode, body.Length);
		}
	}
}
