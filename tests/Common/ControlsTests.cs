/*
 * Drives the custom controls the way a user would. The highlighting text box is placed on a shown
 * form with a second box, focus is moved between them, and the test checks its colour and its
 * status bar text. The list view is filled inside BeginUpdate/EndUpdate, and the test checks that
 * its rows alternate in colour.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreRo.UI.Controls;
using Xunit;

namespace TelreRo.HomeManager.Tests.Common
{
	public class ControlsTests
	{
		[Fact]
		public void TheTextBoxTakesItsFocusColourOnEnterAndItsNormalColourOnLeave()
		{
			using (Form form = new Form())
			{
				StatusBar statusBar = new StatusBar();
				statusBar.ShowPanels = true;
				statusBar.Panels.Add("");
				HighlightingTextBox search = new HighlightingTextBox();
				search.FocusColor = Color.Yellow;
				search.NormalColor = Color.White;
				search.StatusBar = statusBar;
				search.StatusBarText = "Type a keyword";
				// A second control gives the focus somewhere to go, so that the search box gets a
				// Leave. Top 40 keeps it from overlapping the box.
				TextBox other = new TextBox();
				other.Top = 40;
				form.Controls.AddRange(new Control[] { search, other, statusBar });
				// Focus only works on a shown form. Each DoEvents below lets the Enter and Leave
				// messages run before the asserts read the colours.
				form.Show();

				search.Focus();
				Application.DoEvents();
				Assert.Equal(Color.Yellow, search.BackColor);
				Assert.Equal("Type a keyword", statusBar.Panels[0].Text);

				other.Focus();
				Application.DoEvents();
				Assert.Equal(Color.White, search.BackColor);
			}
		}

		[Fact]
		public void TheListViewsRowsAlternate()
		{
			KZListView list = new KZListView();
			list.OddColor = Color.White;
			list.EvenColor = Color.Honeydew;

			list.BeginUpdate();
			list.Items.Add("1");
			list.Items.Add("2");
			list.Items.Add("3");
			list.EndUpdate();

			// The first and third rows take OddColor, so counting starts at one, and the second
			// row takes EvenColor.
			Assert.Equal(Color.White, list.Items[0].BackColor);
			Assert.Equal(Color.Honeydew, list.Items[1].BackColor);
			Assert.Equal(Color.White, list.Items[2].BackColor);
		}
	}
}
