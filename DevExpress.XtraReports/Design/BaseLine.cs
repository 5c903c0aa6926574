using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Design;
namespace DevExpress.XtraReports.Design {
	/// <summary>
	/// One row of the smart-tag panel for an item of actionList; the row holds the controls its
	/// subclass makes in Initialize.
	/// </summary>
	abstract class BaseLine : Control {
		protected static Size glyphSize = new Size(16, 16);
		protected DesignerActionItem actionItem;
		protected DesignerActionList actionList;
		protected static Size MeasureString(string text, Font font) {
			return TextRenderer.MeasureText(text, font);
		}
		protected BaseLine(DesignerActionItem actionItem, DesignerActionList actionList) {
			this.actionItem = actionItem;
			this.actionList = actionList;
			// Layout waits until the panel gives the line its size, so a docked control keeps the
			// size it measured.
			SuspendLayout();
			Initialize();
			Controls.AddRange(GetControls());
			ResumeLayout(false);
		}
		protected virtual void Initialize() {
		}
		public virtual Size GetLineSize() {
			return Size.Empty;
		}
		protected virtual Control[] GetControls() {
			return new Control[0];
		}
		public virtual void RefreshProperty() {
		}
		// A service of the designer that hosts the action list's component.
		protected object GetDesignService(Type serviceType) {
			IComponent component = actionList != null ? actionList.Component : null;
			if(component == null || component.Site == null)
				return null;
			return component.Site.GetService(serviceType);
		}
	}
}
