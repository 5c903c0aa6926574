/*
 * Lets the user pick a backup file, asks for confirmation, then restores that backup into the data
 * file at HomeManagerDataAccessBase.DatabasePath. The Browse dialog offers only existing .hbk
 * files, but a path can also be typed into the text box. Only a successful restore hands the path
 * back to ApplicationModel and closes the dialog.
 */
using System;
using System.Windows.Forms;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// File > Restore from backup file: the data of an .hbk file replaces the open data file, which is kept beside it.
	/// </summary>
	public class RestoreBackupForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Button buttonRun;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.OpenFileDialog fileDialog;
		private System.ComponentModel.Container components = null;

		public RestoreBackupForm()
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
			this.labelFileName = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.buttonRun = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.fileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// labelFileName
			// 
			this.labelFileName.Location = new System.Drawing.Point(12, 16);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(96, 16);
			this.labelFileName.Text = "Backup file";
			// 
			// txtFileName
			// 
			this.txtFileName.Location = new System.Drawing.Point(112, 12);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Size = new System.Drawing.Size(256, 20);
			this.txtFileName.TabIndex = 0;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(376, 10);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.TabIndex = 1;
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// buttonRun
			// 
			this.buttonRun.Location = new System.Drawing.Point(296, 48);
			this.buttonRun.Name = "buttonRun";
			this.buttonRun.TabIndex = 2;
			this.buttonRun.Text = "Restore";
			this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(376, 48);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "Close";
			// 
			// fileDialog
			// 
			this.fileDialog.CheckFileExists = true;
			this.fileDialog.Filter = "Home Manager backup files (*.hbk)|*.hbk";
			this.fileDialog.Title = "Restore from backup file";
			// 
			// RestoreBackupForm
			// 
			this.AcceptButton = this.buttonRun;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(464, 84);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonRun);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.labelFileName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RestoreBackupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Restore from backup file";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// Cancelling the file dialog leaves any typed or earlier chosen path unchanged.
			if (this.fileDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtFileName.Text = this.fileDialog.FileName;
			}
		}


		private void buttonRun_Click(object sender, System.EventArgs e)
		{
			// File.Exists returns false for an empty box as well as for a path that does not
			// exist, so both cases get this message.
			if (!System.IO.File.Exists(this.txtFileName.Text))
			{
				TelreRo.Common.MessageBoxes.MessageBoxInformation.Show("Please select a backup file.", "Restore");
				return;
			}
			if (TelreRo.Common.MessageBoxes.MessageBoxYesNoQuestion.Show("The backup replaces the data you have now. Do you want to restore it?", "Restore") != DialogResult.Yes)
			{
				return;
			}
			// When Restore returns false the dialog stays open with the same path, so the user can
			// retry or close it.
			if (new FirebirdDatabase(HomeManagerDataAccessBase.DatabasePath).Restore(this.txtFileName.Text))
			{
				// Reopened as File > Open does, so every view shows the restored data.
				ApplicationModel.DatabasePath = HomeManagerDataAccessBase.DatabasePath;
				this.Close();
			}
		}
	}
}
