/*
 * A combo box repository item whose Items collection is hidden from the property grid and from
 * designer serialization. Reading it still returns the base collection.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing.Design;
namespace DevExpress.XtraReports.UserDesigner
{
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class DesignRepositoryItemComboBox : RepositoryItemComboBox
	{
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public override ComboBoxItemCollection Items
		{
			get
			{
				return base.Items;
			}
		}
	}
}
