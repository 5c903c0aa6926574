using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.UI.Controls
{
	/// <summary>
	/// The keys a HighlightingTextBox lets through; None lets every key through.
	/// </summary>
	public enum EnforcedDataType
	{
		None
	}

	/// <summary>
	/// A text box whose back colour is FocusColor while it has the focus and NormalColor
	/// otherwise. While focused it shows StatusBarText in panel PanelNumber of StatusBar.
	/// </summary>
	public class HighlightingTextBox : TextBox
	{
		private Color focusColor = Color.LightYellow;
		private Color normalColor = SystemColors.Window;
		private StatusBar statusBar;
		private string statusBarText = string.Empty;
		private int panelNumber;
		private EnforcedDataType allowKeysType = EnforcedDataType.None;

		public Color FocusColor
		{
			get { return this.focusColor; }
			set { this.focusColor = value; }
		}

		public Color NormalColor
		{
			get { return this.normalColor; }
			set
			{
				this.normalColor = value;
				if (!this.Focused)
				{
					this.BackColor = value;
				}
			}
		}

		public StatusBar StatusBar
		{
			get { return this.statusBar; }
			set { this.statusBar = value; }
		}

		public string StatusBarText
		{
			get { return this.statusBarText; }
			set { this.statusBarText = value; }
		}

		public int PanelNumber
		{
			get { return this.panelNumber; }
			set { this.panelNumber = value; }
		}

		public EnforcedDataType AllowKeysType
		{
			get { return this.allowKeysType; }
			set { this.allowKeysType = value; }
		}

		protected override void OnEnter(EventArgs e)
		{
			this.BackColor = this.focusColor;
			if (this.statusBar != null && this.panelNumber < this.statusBar.Panels.Count)
			{
				this.statusBar.Panels[this.panelNumber].Text = this.statusBarText;
			}
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			this.BackColor = this.normalColor;
			base.OnLeave(e);
		}
	}
}
