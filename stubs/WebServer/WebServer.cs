// Stand-in for the licence server and the update server, on 127.0.0.1. /license refuses every
// key; /version answers the newest version of the product, the one it is given when started.
// Usage: WebServer.exe PORT NEWEST_VERSION
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

public class WebServer
{
	public static void Main(string[] args)
	{
		Start(int.Parse(args[0]), args[1]);
		Thread.Sleep(Timeout.Infinite);
	}

	/// <summary>
	/// Listens in the background; Stop the listener to end it.
	/// </summary>
	public static HttpListener Start(int port, string newestVersion)
	{
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Thread thread = new Thread(delegate()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				string answer = context.Request.Url.AbsolutePath == "/license" ? "refused" : newestVersion;
				byte[] body = Encoding.UTF8.GetBytes(answer);
				context.Response.ContentType = "text/plain";
				context.Response.ContentLength64 = body.Length;
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		});
		thread.IsBackground = true;
		thread.Start();
		return listener;
	}
}
