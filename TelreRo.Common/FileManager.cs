using System.IO;

namespace TelreRo.Common
{
	public sealed class FileManager
	{
		private FileManager()
		{
		}

		/// <summary>
		/// The path itself when no file has it, else "name (n).ext" beside it with the first n
		/// that no file has.
		/// </summary>
		public static string UniqueFileName(string path)
		{
			if (!File.Exists(path))
			{
				return path;
			}
			string folder = Path.GetDirectoryName(path);
			string name = Path.GetFileNameWithoutExtension(path);
			string extension = Path.GetExtension(path);
			int number = 1;
			string candidate;
			do
			{
				candidate = Path.Combine(folder, name + " (" + number + ")" + extension);
				number++;
			}
			while (File.Exists(candidate));
			return candidate;
		}
	}
}
