using System;
using System.IO;

namespace TelreRo.Common
{
	/// <summary>
	/// Appends errors, with the time, to the log file in the user's application data.
	/// </summary>
	public sealed class ExceptionLogger
	{
		public static readonly string LogFileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TelreRo"), "ErrorLog.txt");

		private ExceptionLogger()
		{
		}

		public static void Log(Exception exception)
		{
			Log(exception.ToString());
		}

		public static void Log(string message)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(LogFileName));
			File.AppendAllText(LogFileName, DateTime.Now.ToString("u") + " " + message + Environment.NewLine);
		}
	}
}
