// Stand-in for the editors library (DevExpress.XtraEditors), which no registry serves: only the
// members that part 002 calls, on the Windows Forms controls.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// A check box; CheckStateChanged is raised when Checked changes.
	/// </summary>
	public class CheckEdit : CheckBox
	{
		private RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

		public RepositoryItemCheckEdit Properties
		{
			get { return this.properties; }
		}

		/// <summary>
		/// Set through CheckState, which raises CheckStateChanged (Mono's CheckBox raises it only
		/// from CheckState).
		/// </summary>
		public new bool Checked
		{
			get { return base.Checked; }
			set { this.CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
		}
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItemCheckEdit : Component
	{
		private bool autoHeight = true;

		public bool AutoHeight
		{
			get { return this.autoHeight; }
			set { this.autoHeight = value; }
		}
	}

	public class RepositoryItemComboBox : Component
	{
		private ComboBoxItemCollection items = new ComboBoxItemCollection();

		public virtual ComboBoxItemCollection Items
		{
			get { return this.items; }
		}
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public class ComboBoxItemCollection : ArrayList
	{
	}
}
