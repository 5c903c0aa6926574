using System.Diagnostics;

namespace TelreRo.Common
{
	public sealed class DefaultBrowser
	{
		private DefaultBrowser()
		{
		}

		/// <summary>
		/// Opens the page or file with the system's default handler.
		/// </summary>
		public static void Open(string target)
		{
			ProcessStartInfo info = new ProcessStartInfo(target);
			info.UseShellExecute = true;
			Process.Start(info);
		}
	}
}
