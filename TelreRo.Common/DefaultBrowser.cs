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
			// Mono's shell execute does not reach the default handler: on Linux that is xdg-open,
			// and paths written with backslashes take slashes.
			if (System.IO.Path.DirectorySeparatorChar == '/')
			{
				Process.Start("xdg-open", "\"" + target.Replace('\\', '/') + "\"");
				return;
			}
			ProcessStartInfo info = new ProcessStartInfo(target);
			info.UseShellExecute = true;
			Process.Start(info);
		}
	}
}
