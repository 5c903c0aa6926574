/*
 * A docking control container whose Controls property is declared again with hidden serialization,
 * so the designer's code serializer skips it. Reading the property still returns the base
 * collection.
 */
using DevExpress.XtraBars.Docking;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
namespace DevExpress.XtraReports.UserDesigner
{
	[ToolboxItem(false), Designer("DevExpress.XtraReports.Design.DesignControlContainerDesigner, DevExpress.XtraReports.v6.3.Design", typeof(IDesigner))]
	public class DesignControlContainer : ControlContainer
	{
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ControlCollection Controls
		{
			get
			{
				return base.Controls;
			}
		}
	}
}
