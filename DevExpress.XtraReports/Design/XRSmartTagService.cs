/*
 * Shows a smart-tag panel as a tool window and keeps at most one open, because ShowPopup closes
 * the previous window before making a new one. The window turns the action list's sorted items,
 * then the verbs, into BaseLine controls and stacks them top to bottom, each at the size its
 * GetLineSize gives. It then sizes its client area around them. RefreshLines rebuilds every line
 * from the action list's current items and the verbs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraReports.Native;
using DesignerVerb = System.ComponentModel.Design.DesignerVerb;
using DesignerVerbCollection = System.ComponentModel.Design.DesignerVerbCollection;
namespace DevExpress.XtraReports.Design {
	/// <summary>
	/// Shows a component's smart-tag panel. The designer host offers this service through the
	/// component's site.
	/// </summary>
	public class XRSmartTagService {
		XRSmartTagPopupWindow popupWindow;
		public XRSmartTagPopupWindow PopupWindow {
			get { return popupWindow; }
		}
		public bool PopupIsVisible {
			get { return popupWindow != null && popupWindow.Visible; }
		}
		/// <summary>
		/// Closing the old window first means PopupWindow always refers to the one window on
		/// screen.
		/// </summary>
		public void ShowPopup(DesignerActionList actionList, DesignerVerbCollection verbs) {
			if(popupWindow != null)
				popupWindow.Close();
			popupWindow = new XRSmartTagPopupWindow(actionList, verbs);
			popupWindow.Show();
		}
	}
	/// <summary>
	/// The smart-tag panel: a check box line for each bool property item, a link line for each
	/// method item, then a link line for each verb.
	/// </summary>
	public class XRSmartTagPopupWindow : Form {
		DesignerActionList actionList;
		DesignerVerbCollection verbs;
		int linesBottom;
		int linesWidth;
		public XRSmartTagPopupWindow(DesignerActionList actionList, DesignerVerbCollection verbs) {
			this.actionList = actionList;
			this.verbs = verbs;
			InitializeComponent();
			CreateLines();
		}
		void InitializeComponent() {
			this.SuspendLayout();
			this.BackColor = System.Drawing.SystemColors.Info;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "XRSmartTagPopupWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Tasks";
			this.ResumeLayout(false);
		}
		public void RefreshLines() {
			CreateLines();
		}
		void CreateLines() {
			SuspendLayout();
			// Clearing first stops a rebuild from stacking new lines under the old ones.
			Controls.Clear();
			linesBottom = 4;
			linesWidth = 0;
			// A property item gets a line only when the property is a bool; other property types
			// and other item kinds are skipped.
			foreach(DesignerActionItem item in actionList.GetSortedActionItems()) {
				DesignerActionPropertyItem propertyItem = item as DesignerActionPropertyItem;
				if(propertyItem != null) {
					// The member is looked up on the action list object itself, so a name it lacks
					// gives null and the item is skipped.
					PropertyDescriptor property = XRAccessor.GetPropertyDescriptor(actionList, propertyItem.MemberName);
					if(property != null && property.PropertyType == typeof(bool))
						AddLine(new BooleanLine(propertyItem, actionList));
				}
				else if(item is DesignerActionMethodItem)
					AddLine(new MethodLine((DesignerActionMethodItem)item, actionList));
			}
			if(verbs != null) {
				foreach(DesignerVerb verb in verbs)
					AddLine(new VerbLine(actionList, verb));
			}
			// For example, lines of 150x20 and 120x20 leave linesBottom at 4+22+22 = 48 and
			// linesWidth at 150, so ClientSize is 158x52: a 4-pixel margin on each side, with the
			// last line's 2-pixel gap inside the bottom margin.
			ClientSize = new Size(linesWidth + 8, linesBottom + 4);
			ResumeLayout(false);
		}
		void AddLine(BaseLine line) {
			Size size = line.GetLineSize();
			line.Bounds = new Rectangle(4, linesBottom, size.Width, size.Height);
			Controls.Add(line);
			linesBottom += size.Height + 2;
			linesWidth = System.Math.Max(linesWidth, size.Width);
		}
	}
}
