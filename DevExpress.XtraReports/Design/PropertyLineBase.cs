/*
 * Base for smart tag lines bound to a property of the action list. It resolves the property
 * descriptor once from the item's member name and reads and writes the value through it. After
 * each assignment it can ask a visible smart tag popup to rebuild its lines.
 */
using System;
using DevExpress.Utils.Design;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.Native;
using DevExpress.XtraEditors;
namespace DevExpress.XtraReports.Design {
	class PropertyLineBase : BaseLine {
		private PropertyDescriptor property;
		protected PropertyDescriptor Property {
			get {
				// Looked up on first use and then cached for the life of the line.
				if(property == null) {
					property = XRAccessor.GetPropertyDescriptor(actionList, ActionPropertyItem.MemberName);
				}
				return property;
			}
		}
		protected object Value {
			get { return Property.GetValue(actionList); }
			set {
				// An equal value is not written back, but OnValueSet still runs on every
				// assignment.
				if(!object.Equals(value, Value)) {
					Property.SetValue(actionList, value);
				}
				OnValueSet();
			}
		}
		protected DesignerActionPropertyItem ActionPropertyItem { get { return (DesignerActionPropertyItem)actionItem; } }
		public PropertyLineBase(DesignerActionPropertyItem actionItem, DesignerActionList actionList) : base(actionItem, actionList) {
			// This check runs after the base constructor has finished.
			if(actionList == null) {
				throw new ArgumentNullException("actionList");
			}
		}
		protected virtual void OnValueSet() {
			RefreshProperties();
		}
		protected void RefreshProperties() {
			try {
				// Lines are rebuilt only when the property asks for all properties to refresh and
				// the popup is showing. Any exception during the refresh is swallowed.
				RefreshPropertiesAttribute attr = Property.Attributes[typeof(RefreshPropertiesAttribute)] as RefreshPropertiesAttribute;
				if(attr != null && attr.RefreshProperties == System.ComponentModel.RefreshProperties.All) {
					XRSmartTagService service = (XRSmartTagService)GetDesignService(typeof(XRSmartTagService));
					if(service != null && service.PopupIsVisible) {
						service.PopupWindow.RefreshLines();
					}
				}
			} catch { }
		}
		protected void SetEditControlParentLookAndFeel(Control control) {
			// ResumeLayout(false) resumes layout without forcing an immediate layout pass.
			this.SuspendLayout();
			DesignLookAndFellHelper.SetParentLookAndFeel(control, actionList.Component.Site);
			this.ResumeLayout(false);
		}
	}
}
