/*
 * Backs up the open data file to HomeManagerBackup.hbk in the temp folder, then mails that file as
 * an attachment to the typed address. The sender comes from the MailFrom setting and the mail
 * server from SmtpServer and SmtpPort. The form closes only after the send returns.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Backup to email: a backup of the open data file, sent as an attachment through the
	/// mail server that the SmtpServer and SmtpPort settings name.
	/// </summary>
	public class BackupToEmail : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		public BackupToEmail()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelEmail = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelEmail
			// 
			this.labelEmail.Location = new System.Drawing.Point(12, 16);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(96, 16);
			this.labelEmail.Text = "Send to";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(112, 12);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(256, 20);
			this.txtEmail.TabIndex = 0;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(212, 48);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.TabIndex = 1;
			this.buttonSend.Text = "&Send";
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(292, 48);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "Close";
			// 
			// BackupToEmail
			// 
			this.AcceptButton = this.buttonSend;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(380, 84);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.labelEmail);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BackupToEmail";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Backup to email";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonSend_Click(object sender, System.EventArgs e)
		{
			if (this.txtEmail.Text.Trim().Length == 0)
			{
				TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("Please enter the email address to send the backup to.", "Missing email address");
				return;
			}
			string backupFile = Path.Combine(Path.GetTempPath(), "HomeManagerBackup.hbk");
			// An earlier copy is deleted first, so the existence check after the backup reflects
			// this run and not a leftover file.
			if (File.Exists(backupFile))
			{
				File.Delete(backupFile);
			}
			new FirebirdDatabase(HomeManagerDataAccessBase.DatabasePath).Backup(backupFile);
			// If no file was produced, the handler returns without a message and the form stays
			// open.
			if (!File.Exists(backupFile))
			{
				return;
			}
			// Disposing the message also disposes its attachment, which releases the backup file.
			using (MailMessage message = new MailMessage(ConfigurationSettings.AppSettings["MailFrom"], this.txtEmail.Text.Trim()))
			{
				message.Subject = "Home Manager backup";
				message.Body = "The attached file is a backup of your Home Manager inventory. Restore it with File > Restore from backup file.";
				message.Attachments.Add(new Attachment(backupFile));
				// Convert.ToInt32 turns a missing SmtpPort setting (null) into 0.
				SmtpClient client = new SmtpClient(ConfigurationSettings.AppSettings["SmtpServer"], Convert.ToInt32(ConfigurationSettings.AppSettings["SmtpPort"]));
				client.Send(message);
			}
			TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("The backup was sent to " + this.txtEmail.Text.Trim() + ".", "Backup to email");
			this.Close();
		}
	}
}
