namespace TelreRo.Common
{
	public enum LicenseType
	{
		Unregistered,
		Registered
	}

	public class License
	{
		private LicenseType type;

		internal License(LicenseType type)
		{
			this.type = type;
		}

		public LicenseType Type
		{
			get { return this.type; }
		}
	}

	/// <summary>
	/// The product and its licence. A copy is unregistered until the licence server accepts its
	/// key; nothing else makes it registered.
	/// </summary>
	public sealed class LicenseManager
	{
		private static License currentLicense = new License(LicenseType.Unregistered);

		private LicenseManager()
		{
		}

		public static int ProductId;
		public static string ProductName;
		public static string EncryptionKey;

		public static License CurrentLicense
		{
			get { return currentLicense; }
		}

		/// <summary>
		/// Only the licence form sets it, when the licence server has accepted a key.
		/// </summary>
		internal static void Register()
		{
			currentLicense = new License(LicenseType.Registered);
		}
	}
}
