/*
 * Static helpers that each show a standard message box with fixed buttons and icon and return the
 * button pressed. One shows OK with an information icon; the other shows Yes and No with a
 * question icon.
 */
using System.Windows.Forms;

namespace TelreRo.Common.MessageBoxes
{
	public sealed class MessageBoxInformation
	{
		private MessageBoxInformation()
		{
		}

		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}

	public sealed class MessageBoxYesNoQuestion
	{
		private MessageBoxYesNoQuestion()
		{
		}

		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
