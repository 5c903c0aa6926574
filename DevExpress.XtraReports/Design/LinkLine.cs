/*
 * Renders designer actions as clickable links. LinkLine creates a transparent, auto-sized
 * LinkLabel and sends its clicks to an abstract handler. MethodLine labels the link with a method
 * item's display name and invokes that item when clicked. VerbLine does the same for a
 * DesignerVerb and passes no action item to the base.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DesignerActionList = DevExpress.Utils.Design.DesignerActionList;
using DesignerActionMethodItem = DevExpress.Utils.Design.DesignerActionMethodItem;
namespace DevExpress.XtraReports.Design {
	abstract class LinkLine : BaseLine {
		protected LinkLabel linkLabel;
		protected abstract void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e);
		public LinkLine(DesignerActionMethodItem actionItem, DesignerActionList actionList) : base(actionItem, actionList) {
		}
		protected override void Initialize() {
			linkLabel = new LinkLabel();
			linkLabel.TabStop = true;
			linkLabel.Dock = DockStyle.Left;
			linkLabel.AutoSize = true;
			linkLabel.BackColor = Color.Transparent;
			// One fixed color is used for the normal, active and visited states, so a link looks
			// the same after it has been clicked.
			linkLabel.VisitedLinkColor = linkLabel.ActiveLinkColor = linkLabel.LinkColor = Color.FromArgb(0x28, 0x59, 0xae);
			linkLabel.TextAlign = ContentAlignment.MiddleLeft;
			linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnLinkClicked);
		}
		public override Size GetLineSize() {
			Size size = MeasureString(linkLabel.Text, linkLabel.Font);
			// Two pixels are added to the measured text height to give the line its height.
			size.Height += 2;
			return size;
		}
		protected override Control[] GetControls() {
			return new Control[] { linkLabel };
		}
	}
	class MethodLine : LinkLine {
		protected DesignerActionMethodItem ActionMethodItem { get { return (DesignerActionMethodItem)actionItem; } }
		public MethodLine(DesignerActionMethodItem actionItem, DesignerActionList actionList)
			: base(actionItem, actionList) {
			// Relies on Initialize having already created linkLabel by the time this constructor
			// body runs; otherwise this line throws.
			linkLabel.Text = ActionMethodItem.DisplayName;
		}
		protected override void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			ActionMethodItem.Invoke();
		}
	}
	class VerbLine : LinkLine {
		DesignerVerb verb;
		public VerbLine(DesignerActionList actionList, DesignerVerb verb)
			: base(null, actionList) {
			this.verb = verb;
			linkLabel.Text = verb.Text;
		}
		protected override void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			verb.Invoke();
		}
	}
}
