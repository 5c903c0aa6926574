// Stand-in for the utility library (DevExpress.Utils), which no registry serves: only the members
// that part 002 calls. The smart-tag items run their methods through reflection.
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils.Serializing
{
	/// <summary>
	/// Part 002 only imports this namespace.
	/// </summary>
	internal sealed class SerializingNamespace
	{
	}
}

namespace DevExpress.Utils.Design
{
	/// <summary>
	/// The smart-tag items that a component's designer offers.
	/// </summary>
	public class DesignerActionList
	{
		private IComponent component;

		public DesignerActionList(IComponent component)
		{
			this.component = component;
		}

		public IComponent Component
		{
			get { return this.component; }
		}

		public virtual DesignerActionItemCollection GetSortedActionItems()
		{
			return new DesignerActionItemCollection();
		}
	}

	public class DesignerActionItemCollection : List<DesignerActionItem>
	{
	}

	public class DesignerActionItem
	{
		private string displayName;

		public DesignerActionItem(string displayName)
		{
			this.displayName = displayName;
		}

		public string DisplayName
		{
			get { return this.displayName; }
		}
	}

	/// <summary>
	/// A property of the action list, named by MemberName.
	/// </summary>
	public class DesignerActionPropertyItem : DesignerActionItem
	{
		private string memberName;

		public DesignerActionPropertyItem(string memberName, string displayName) : base(displayName)
		{
			this.memberName = memberName;
		}

		public string MemberName
		{
			get { return this.memberName; }
		}
	}

	/// <summary>
	/// A method of the action list, named by MemberName and run by Invoke.
	/// </summary>
	public class DesignerActionMethodItem : DesignerActionItem
	{
		private DesignerActionList actionList;
		private string memberName;

		public DesignerActionMethodItem(DesignerActionList actionList, string memberName, string displayName) : base(displayName)
		{
			this.actionList = actionList;
			this.memberName = memberName;
		}

		public string MemberName
		{
			get { return this.memberName; }
		}

		public virtual void Invoke()
		{
			MethodInfo method = this.actionList.GetType().GetMethod(this.memberName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[0], null);
			method.Invoke(this.actionList, null);
		}
	}

	/// <summary>
	/// The designer's skins are a renderer that is not rebuilt here: an editor keeps the look of
	/// its Windows Forms parent.
	/// </summary>
	public class DesignLookAndFellHelper
	{
		public static void SetParentLookAndFeel(Control control, ISite site)
		{
		}
	}
}
