/*
 * A borderless, topmost window centred on the screen that shows the title in large green text. A
 * caller shows it and then calls PrepareToClose, whose timer closes it once.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.HomeManager
{
	/// <summary>
	/// Shown while the views are built.
	/// </summary>
	public class Splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Timer timerClose;
		/// <summary>
		/// Holds the close timer, so Dispose frees it with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Splash()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closes the splash after the given time.
		/// </summary>
		public void PrepareToClose(int milliseconds)
		{
			// Windows Forms timers reject intervals below 1. PrepareToClose(1500) closes the
			// splash about a second and a half after the call.
			this.timerClose.Interval = milliseconds;
			this.timerClose.Start();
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
			this.components = new System.ComponentModel.Container();
			this.labelTitle = new System.Windows.Forms.Label();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitle.ForeColor = System.Drawing.Color.DarkGreen;
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Home Manager";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timerClose
			// 
			this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
			// 
			// Splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(360, 160);
			this.Controls.Add(this.labelTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Home Manager";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		private void timerClose_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped before closing, so Tick runs only once.
			this.timerClose.Stop();
			this.Close();
		}
	}
}
