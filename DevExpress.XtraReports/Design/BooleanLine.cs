/*
 * Shows a boolean designer action property as a check box in a smart tag line. Initialize builds
 * the CheckEdit, loads its state from the property, and only then wires the change event, so later
 * clicks write back through Value. The line reports the measured check box size as its own size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using System.Drawing;
namespace DevExpress.XtraReports.Design {
	class BooleanLine : PropertyLineBase {
		DevExpress.XtraEditors.CheckEdit checkBox;
		/// <summary>
		/// Width is the text width plus three glyph widths. Height is at least one glyph tall.
		/// </summary>
		static Size MeasureCheckEdit(CheckEdit checkBox) {
			Size size = MeasureString(checkBox.Text, checkBox.Font);
			size.Width += 3 * glyphSize.Width;
			size.Height = Math.Max(size.Height, glyphSize.Height);
			return size;
		}
		public BooleanLine(DesignerActionPropertyItem actionItem, DesignerActionList actionList)
			: base(actionItem, actionList) {
		}
		protected override void Initialize() {
			checkBox = new DevExpress.XtraEditors.CheckEdit();
			SetEditControlParentLookAndFeel(checkBox);
			checkBox.TabStop = true;
			checkBox.Dock = DockStyle.Left;
			checkBox.Properties.AutoHeight = true;
			checkBox.Text = ActionPropertyItem.DisplayName;
			// Runs before the CheckStateChanged subscription, so setting the initial state does
			// not write back through Value. The property must return a non-null bool, or the
			// unboxing cast throws.
			RefreshProperty();
			checkBox.CheckStateChanged += new EventHandler(HandleCheckBoxChanged);
			checkBox.Size = MeasureCheckEdit(checkBox);
		}
		public override Size GetLineSize() {
			return checkBox.Size;
		}
		protected override Control[] GetControls() {
			return new Control[] { checkBox };
		}
		void HandleCheckBoxChanged(object sender, EventArgs e) {
			Value = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
		}
		public override void RefreshProperty() {
			checkBox.Checked = (bool)Value;
		}
	}
}
