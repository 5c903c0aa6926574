/*
 * Opens the smart-tag popup for a bare Component whose design site hands out one
 * XRSmartTagService, with an action list of two boolean properties and one method. The tests then
 * find the popup's check boxes and links by walking its controls recursively and drive them. They
 * check that a check box writes its property, and that only a property marked
 * RefreshProperties.All rebuilds the lines. They also check that link lines run the list's method
 * or a designer verb. Each test closes the popup at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Design;
using TelreRo.HomeManager.Tests.Program;
using Xunit;
using DesignerActionList = DevExpress.Utils.Design.DesignerActionList;
using DesignerActionMethodItem = DevExpress.Utils.Design.DesignerActionMethodItem;
using DesignerActionPropertyItem = DevExpress.Utils.Design.DesignerActionPropertyItem;
using DesignerActionItemCollection = DevExpress.Utils.Design.DesignerActionItemCollection;

namespace TelreRo.HomeManager.Tests.XtraReports
{
	/// <summary>
	/// The smart-tag panel's lines, shown by the smart-tag service for a component's action list.
	/// </summary>
	public class SmartTagTests
	{
		/// <summary>
		/// The site a designer host gives a component: it offers the smart-tag service.
		/// </summary>
		private class DesignSite : ISite
		{
			/// <summary>
			/// The one service instance, which tests reach directly; GetService returns it for its
			/// own type only and null for any other.
			/// </summary>
			public XRSmartTagService Service = new XRSmartTagService();
			public IComponent Component { get { return null; } }
			public IContainer Container { get { return null; } }
			public bool DesignMode { get { return true; } }
			public string Name { get; set; }

			public object GetService(Type serviceType)
			{
				return serviceType == typeof(XRSmartTagService) ? this.Service : null;
			}
		}

		private class GridActionList : DesignerActionList
		{
			/// <summary>
			/// Public so the tests can read the state and the count of Arrange calls.
			/// </summary>
			public bool showGrid = true;
			public bool snapToGrid = true;
			public int arranged;

			public GridActionList(IComponent component) : base(component)
			{
			}

			/// <summary>
			/// Marked to refresh everything, so changing ShowGrid rebuilds the popup's lines;
			/// SnapToGrid lacks the mark, and changing it keeps the same CheckEdit.
			/// </summary>
			[RefreshProperties(RefreshProperties.All)]
			public bool ShowGrid
			{
				get { return this.showGrid; }
				set
				{
					this.showGrid = value;
					// Turning the grid off turns snapping off as well; turning it on leaves
					// snapping as it was.
					this.snapToGrid = this.snapToGrid && value;
				}
			}

			public bool SnapToGrid
			{
				get { return this.snapToGrid; }
				set { this.snapToGrid = value; }
			}

			public void Arrange()
			{
				this.arranged++;
			}

			public override DesignerActionItemCollection GetSortedActionItems()
			{
				// The item order sets the line order: the first CheckEdit is ShowGrid and the
				// first link is Arrange.
				DesignerActionItemCollection items = new DesignerActionItemCollection();
				items.Add(new DesignerActionPropertyItem("ShowGrid", "Show Grid"));
				items.Add(new DesignerActionPropertyItem("SnapToGrid", "Snap to Grid"));
				items.Add(new DesignerActionMethodItem(this, "Arrange", "Arrange Controls"));
				return items;
			}
		}

		/// <summary>
		/// Depth-first, with each control listed before its children.
		/// </summary>
		private static List<T> Find<T>(Control parent) where T : Control
		{
			List<T> found = new List<T>();
			foreach (Control control in parent.Controls)
			{
				if (control is T)
				{
					found.Add((T)control);
				}
				found.AddRange(Find<T>(control));
			}
			return found;
		}

		private static GridActionList Show(DesignSite site, DesignerVerbCollection verbs)
		{
			Component component = new Component();
			component.Site = site;
			GridActionList actionList = new GridActionList(component);
			// ShowPopup builds PopupWindow from the list's items and the given verbs.
			site.Service.ShowPopup(actionList, verbs);
			return actionList;
		}

		[Fact]
		public void CheckBoxLinesShowAndWriteTheirPropertyAndRefreshTheLines()
		{
			DesignSite site = new DesignSite();
			GridActionList actionList = Show(site, null);
			List<CheckEdit> checks = Find<CheckEdit>(site.Service.PopupWindow);
			Assert.Equal("Show Grid", checks[0].Text);
			Assert.True(checks[0].Checked);
			Assert.True(checks[1].Checked);

			// Unchecking the snap box writes false and keeps the same CheckEdit, since SnapToGrid
			// does not refresh.
			checks[1].Checked = false;
			Assert.False(actionList.SnapToGrid);
			Assert.Same(checks[1], Find<CheckEdit>(site.Service.PopupWindow)[1]);

			checks[1].Checked = true;
			// Unchecking the grid box also clears snapping in the setter, and because ShowGrid
			// refreshes, the lines are rebuilt with a new snap box showing false.
			checks[0].Checked = false;
			Assert.False(actionList.ShowGrid);
			Assert.False(actionList.SnapToGrid);
			List<CheckEdit> refreshed = Find<CheckEdit>(site.Service.PopupWindow);
			Assert.NotSame(checks[1], refreshed[1]);
			Assert.False(refreshed[1].Checked);
			site.Service.PopupWindow.Close();
		}

		[Fact]
		public void LinkLinesRunTheirMethodAndVerbWhenClicked()
		{
			DesignSite site = new DesignSite();
			int edited = 0;
			DesignerVerbCollection verbs = new DesignerVerbCollection();
			verbs.Add(new DesignerVerb("Edit Bindings...", delegate { edited++; }));
			GridActionList actionList = Show(site, verbs);
			List<LinkLabel> links = Find<LinkLabel>(site.Service.PopupWindow);
			Assert.Equal("Arrange Controls", links[0].Text);
			Assert.Equal("Edit Bindings...", links[1].Text);

			// OnLinkClicked is protected, so it is called by reflection with the link's first
			// Link, as a click would raise it; only Arrange runs, not the verb.
			Reflect.Call(links[0], "OnLinkClicked", new LinkLabelLinkClickedEventArgs(links[0].Links[0]));
			Assert.Equal(1, actionList.arranged);
			Assert.Equal(0, edited);
			Reflect.Call(links[1], "OnLinkClicked", new LinkLabelLinkClickedEventArgs(links[1].Links[0]));
			Assert.Equal(1, edited);
			site.Service.PopupWindow.Close();
		}
	}
}
