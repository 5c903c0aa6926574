/*
 * Exercises the Help menu forms by calling their handlers through Reflect while a FormCloser
 * records and closes any window they open. The licence and update checks talk to a local WebServer
 * on port 8765. Each test starts it with the version it should report and stops it in finally, so
 * the port is free for the next start. Opening a link or a file is observed through the log file
 * named by the OPENED_LOG environment variable, which Opened polls. Feedback mail is read from the
 * folder that FileMenuTests.MailFolder sets up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.HomeManager.Tests.DAL;
using Xunit;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// Help > About, Enter License Key, Send Feedback, Check for updates, and the guide, through
	/// the forms' own code and the stand-ins.
	/// </summary>
	public class HelpMenuTests : IDisposable
	{
		private TestFiles files = new TestFiles();

		public void Dispose()
		{
			this.files.Dispose();
		}

		/// <summary>
		/// What the "open with the default program" stand-in was asked to open, once it holds the
		/// expected text (it runs as a process of its own) or after five seconds.
		/// </summary>
		public static string Opened(string expected)
		{
			// A missing log file is read as empty text, so polling just continues until the
			// deadline.
			string log = Environment.GetEnvironmentVariable("OPENED_LOG");
			string opened = string.Empty;
			DateTime until = DateTime.Now.AddSeconds(5);
			// Checks every 100 ms until the text appears or five seconds pass. It returns whatever
			// was read last, so a failed assertion shows the log's actual content.
			while (!opened.Contains(expected) && DateTime.Now < until)
			{
				Thread.Sleep(100);
				opened = File.Exists(log) ? File.ReadAllText(log) : string.Empty;
			}
			return opened;
		}

		private static FormCloser Click(Form form, string handler)
		{
			FormCloser closer = new FormCloser();
			using (closer)
			{
				// The handler runs inside the using block so every window it shows is recorded.
				// The closer is returned after it has been unsubscribed.
				Reflect.Call(form, handler, null, EventArgs.Empty);
			}
			return closer;
		}

		[Fact]
		public void AboutShowsTheNameAndVersionAndCloses()
		{
			frmAbout about = new frmAbout();
			about.Show();

			Assert.Equal("Home Manager", Reflect.Field<Label>(about, "labelProduct").Text);
			Assert.StartsWith("Version ", Reflect.Field<Label>(about, "labelVersion").Text);
			Reflect.Call(about, "buttonOK_Click", null, EventArgs.Empty);
			// The OK handler closes the form, and closing a form shown modelessly disposes it.
			Assert.True(about.IsDisposed);
		}

		[Fact]
		public void TheLicenceServerRefusesAKeyAndTheCopyStaysUnregistered()
		{
			// The local server is running for the registration request in this test.
			HttpListener server = WebServer.Start(8765, "1.0");
			try
			{
				LicenseForm form = new LicenseForm(1, "http://purchase.example/homemanager", Color.DarkGreen);
				// Without a key the form asks for one before it contacts the server.
				Assert.Contains("Please enter your license key.", Click(form, "buttonRegister_Click").All());

				Reflect.Field<TextBox>(form, "txtKey").Text = "HM-1234-5678";
				Assert.Contains("The license key was not accepted.", Click(form, "buttonRegister_Click").All());
				// The refused key leaves the current licence unregistered.
				Assert.Equal(LicenseType.Unregistered, LicenseManager.CurrentLicense.Type);
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void FeedbackReachesTheMailServerAndAnEmptyMessageIsRefused()
		{
			string folder = FileMenuTests.MailFolder();
			FeedbackForm form = new FeedbackForm();
			// An empty message is refused and no mail is sent.
			Assert.Contains("Please write your feedback before sending it.", Click(form, "buttonSend_Click").All());

			Reflect.Field<TextBox>(form, "txtMessage").Text = "The report view is handy.";
			Click(form, "buttonSend_Click");

			string[] mails = Directory.GetFiles(folder);
			Array.Sort(mails);
			// Since the folder is shared, the last file name in sorted order is read as this
			// test's mail.
			string mail = File.ReadAllText(mails[mails.Length - 1]);
			Assert.Contains("feedback@localhost", mail);
			Assert.Contains("The report view is handy.", mail);
		}

		[Fact]
		public void CheckForUpdatesOffersANewerVersionOrSaysTheCopyIsUpToDate()
		{
			// The server reports 99.0, which is newer than the running copy, so the form offers
			// the download.
			HttpListener server = WebServer.Start(8765, "99.0");
			try
			{
				CheckForUpdatesForm form = new CheckForUpdatesForm(1, "http://download.example/homemanager", Color.DarkBlue);
				form.Show();
				Assert.Contains("Version 99.0 is available.", Reflect.Field<Label>(form, "labelResult").Text);
				Assert.True(Reflect.Field<Button>(form, "buttonDownload").Visible);
				Reflect.Call(form, "buttonDownload_Click", null, EventArgs.Empty);
				// Clicking Download opens the form's URL, which is seen in the OPENED_LOG file.
				Assert.Contains("http://download.example/homemanager", Opened("http://download.example/homemanager"));
				form.Close();
			}
			finally
			{
				server.Stop();
			}

			// The server reports only the part of the running version before any '+', and the form
			// must then report the copy as up to date.
			server = WebServer.Start(8765, Application.ProductVersion.Split('+')[0]);
			try
			{
				CheckForUpdatesForm form = new CheckForUpdatesForm(1, "http://download.example/homemanager", Color.DarkBlue);
				form.Show();
				Assert.Contains("up to date", Reflect.Field<Label>(form, "labelResult").Text);
				Assert.False(Reflect.Field<Button>(form, "buttonDownload").Visible);
				form.Close();
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void TheHelpButtonOpensTheGuide()
		{
			HomeManagerDatabaseTests.CreateAndOpen(this.files.PathOf("Data.hdb"));
			MainView view = new MainView(false);
			view.Show();
			ToolBar toolbar = Reflect.Field<ToolBar>(view, "mainToolbar");

			// The seventh toolbar button is the one clicked as Help here. If the toolbar is
			// reordered, this clicks a different button.
			Reflect.Call(view, "mainToolbar_ButtonClick", toolbar, new ToolBarButtonClickEventArgs(toolbar.Buttons[6]));

			Assert.Contains("/Help/Home Manager Software Guide.htm", Opened("/Help/Home Manager Software Guide.htm"));
			view.Close();
		}
	}
}
