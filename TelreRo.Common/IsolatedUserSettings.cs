using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace TelreRo.Common
{
	/// <summary>
	/// Named values kept for the user in isolated storage, in a file of the given name. Each
	/// saved value is written at once, so it survives without Close.
	/// </summary>
	public class IsolatedUserSettings
	{
		private string fileName;
		private Hashtable settings;

		public IsolatedUserSettings(string fileName)
		{
			this.fileName = fileName;
			this.settings = this.Read();
		}

		/// <summary>
		/// The saved value, or defaultValue when nothing is saved under the key.
		/// </summary>
		public object GetSetting(string key, object defaultValue)
		{
			return this.settings.ContainsKey(key) ? this.settings[key] : defaultValue;
		}

		public void SaveSetting(string key, object value)
		{
			this.settings[key] = value;
			this.Write();
		}

		/// <summary>
		/// Puts the form back where it was saved under the name, and saves its bounds when it
		/// closes.
		/// </summary>
		public void RegisterForm(string name, Form form)
		{
			object bounds = this.GetSetting(name + ".Bounds", null);
			if (bounds is Rectangle)
			{
				form.StartPosition = FormStartPosition.Manual;
				form.Bounds = (Rectangle)bounds;
			}
			form.Closing += delegate(object sender, System.ComponentModel.CancelEventArgs e)
			{
				this.SaveSetting(name + ".Bounds", form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds);
			};
		}

		public void Close()
		{
			this.Write();
		}

		private static IsolatedStorageFile Store()
		{
			return IsolatedStorageFile.GetUserStoreForAssembly();
		}

		private Hashtable Read()
		{
			using (IsolatedStorageFile store = Store())
			{
				if (store.GetFileNames(this.fileName).Length == 0)
				{
					return new Hashtable();
				}
				using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(this.fileName, FileMode.Open, FileAccess.Read, store))
				{
					return (Hashtable)new BinaryFormatter().Deserialize(stream);
				}
			}
		}

		private void Write()
		{
			using (IsolatedStorageFile store = Store())
			using (IsolatedStorageFileStream stream = new IsolatedStorageFileStream(this.fileName, FileMode.Create, FileAccess.Write, store))
			{
				new BinaryFormatter().Serialize(stream, this.settings);
			}
		}
	}
}
