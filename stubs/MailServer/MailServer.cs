// Stand-in for the mail server that Backup to email and Send Feedback send through: a small SMTP
// server on 127.0.0.1 that keeps each message it takes, attachments included, as a .eml file in
// a folder, so that what was sent can be read back. Usage: MailServer.exe PORT FOLDER
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class MailServer
{
	public static void Main(string[] args)
	{
		Start(int.Parse(args[0]), args[1]);
		Thread.Sleep(Timeout.Infinite);
	}

	/// <summary>
	/// Listens on 127.0.0.1 at the port, in the background.
	/// </summary>
	public static void Start(int port, string folder)
	{
		Directory.CreateDirectory(folder);
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Thread thread = new Thread(delegate()
		{
			while (true)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					try
					{
						Serve(client.GetStream(), folder);
					}
					catch (IOException)
					{
					}
				}
			}
		});
		thread.IsBackground = true;
		thread.Start();
	}

	private static void Serve(NetworkStream stream, string folder)
	{
		StreamReader reader = new StreamReader(stream, Encoding.ASCII);
		StreamWriter writer = new StreamWriter(stream, Encoding.ASCII);
		writer.NewLine = "\r\n";
		writer.AutoFlush = true;
		writer.WriteLine("220 localhost mail stand-in");
		string line;
		while ((line = reader.ReadLine()) != null)
		{
			string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
			switch (command)
			{
				case "DATA":
					writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
					StringBuilder message = new StringBuilder();
					while ((line = reader.ReadLine()) != null && line != ".")
					{
						message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
					}
					File.WriteAllText(Path.Combine(folder, "mail-" + DateTime.Now.Ticks + ".eml"), message.ToString());
					writer.WriteLine("250 OK");
					break;
				case "QUIT":
					writer.WriteLine("221 Bye");
					return;
				default:
					writer.WriteLine("250 OK");
					break;
			}
		}
	}
}
