/*
 * Tests how the report designer's bar items behave. A CommandBarItem keeps its report command and
 * its two-part command ID in step. The command-keyed item table works as a map. An updater hands
 * its bars and items to a parent configurator and shares that parent's ID counter. The dock-panel
 * and toolbar list items build links with visibility, glyphs and hints. Every test builds its own
 * objects, so no state carries between them.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraReports.UserDesigner;
using TelreRo.HomeManager.Tests.Program;
using Xunit;

namespace TelreRo.HomeManager.Tests.XtraReports
{
	/// <summary>
	/// The end-user designer's command bar items, their table, the bar manager updater and the
	/// lists of the View menu.
	/// </summary>
	public class UserDesignerTests
	{
		/// <summary>
		/// Setting Command fills CommandID, its ID and its Guid, and setting them back to the
		/// values of a command resolves Command again; None clears all three to null, 0 and
		/// Guid.Empty.
		/// </summary>
		[Fact]
		public void CommandBarItemKeepsTheCommandAndItsCommandIDTogether()
		{
			CommandBarItem item = new CommandBarItem();
			item.Command = ReportCommand.Cut;
			Assert.Equal(StandardCommands.Cut, item.CommandID);
			Assert.Equal(StandardCommands.Cut.ID, item.CommandIDID);
			Assert.Equal(StandardCommands.Cut.Guid, item.CommandIDGuid);

			item.Command = ReportCommand.None;
			Assert.Null(item.CommandID);
			Assert.Equal(0, item.CommandIDID);
			Assert.Equal(Guid.Empty, item.CommandIDGuid);

			// With only the Guid half set, Command stays None; it resolves to Paste once the ID
			// half matches too.
			CommandBarItem guidFirst = new CommandBarItem();
			guidFirst.CommandIDGuid = StandardCommands.Paste.Guid;
			Assert.Equal(ReportCommand.None, guidFirst.Command);
			guidFirst.CommandIDID = StandardCommands.Paste.ID;
			Assert.Equal(ReportCommand.Paste, guidFirst.Command);

			// Setting the halves in the other order resolves the same way, and CommandID is
			// rebuilt from them.
			CommandBarItem idFirst = new CommandBarItem();
			idFirst.CommandIDID = StandardCommands.BringToFront.ID;
			idFirst.CommandIDGuid = StandardCommands.BringToFront.Guid;
			Assert.Equal(ReportCommand.BringToFront, idFirst.Command);
			Assert.Equal(StandardCommands.BringToFront, idFirst.CommandID);

			// Copying both halves from an item set through Command gives back the same command.
			CommandBarItem reportCommand = new CommandBarItem();
			reportCommand.Command = ReportCommand.SaveFile;
			CommandBarItem sameHalves = new CommandBarItem();
			sameHalves.CommandIDGuid = reportCommand.CommandIDGuid;
			sameHalves.CommandIDID = reportCommand.CommandIDID;
			Assert.Equal(ReportCommand.SaveFile, sameHalves.Command);
		}

		/// <summary>
		/// A missing key reads as null rather than throwing.
		/// </summary>
		[Fact]
		public void CommandBarItemHashTableIsKeyedByCommand()
		{
			CommandBarItemHashTable table = new CommandBarItemHashTable();
			CommandBarItem copy = new CommandBarItem();
			CommandBarItem undo = new CommandBarItem();
			table.Add(ReportCommand.Copy, copy);
			table[ReportCommand.Undo] = undo;

			Assert.Same(copy, table[ReportCommand.Copy]);
			Assert.Same(undo, table[ReportCommand.Undo]);
			Assert.Null(table[ReportCommand.Redo]);
			// Add rejects a key already present, while the indexer replaces its item, so Count
			// stays at 2 after the overwrite.
			Assert.Throws<ArgumentException>(() => table.Add(ReportCommand.Copy, undo));
			table[ReportCommand.Copy] = undo;
			Assert.Same(undo, table[ReportCommand.Copy]);
			Assert.Equal(2, table.Count);
			table.Clear();
			Assert.Equal(0, table.Count);
		}

		/// <summary>
		/// GetID is reached through Reflect.Call because the test calls it by name rather than
		/// directly.
		/// </summary>
		[Fact]
		public void UpdaterHandsBarsAndItemsToItsParentAndSharesItsIDs()
		{
			XRDesignBarManager parentManager = new XRDesignBarManager();
			parentManager.MaxItemId = 10;
			DesignBarManagerConfigurator parent = new DesignBarManagerConfigurator(parentManager);
			XRDesignBarManager childManager = new XRDesignBarManager();
			DesignBarManagerUpdater updater = new DesignBarManagerUpdater(childManager, parent);

			// The bar goes to the parent's manager and the child's manager stays empty.
			Bar bar = updater.AddBar("Formatting", 1, 0, BarDockStyle.Top, "Formatting Toolbar");
			int id = (int)Reflect.Call(updater, "GetID");
			BarItem item = updater.AddBarItem(bar, new CommandBarItem(), "Bold", id, "bbiFontBold", true, "Bold", 3, true);
			// Worked trace: the parent manager starts at MaxItemId 10, so the first GetID gives
			// 10, which the item takes as its Id, and the next gives 11. Both configurators then
			// report CurrentID 11, MaxItemId reads 12, and the parent's own GetID continues at 12,
			// showing that a single counter is shared.
			int nextId = (int)Reflect.Call(updater, "GetID");

			Assert.Same(bar, parentManager.Bars[0]);
			Assert.Empty(childManager.Bars);
			Assert.Equal("Formatting Toolbar", bar.Text);
			Assert.Same(parentManager, item.Manager);
			Assert.Same(item, parentManager.Items[0]);
			Assert.True(bar.ItemLinks[0].BeginGroup);
			Assert.Equal(10, item.Id);
			Assert.Equal(11, nextId);
			Assert.Equal(11, parent.CurrentID);
			Assert.Equal(11, updater.CurrentID);
			Assert.Equal(12, parentManager.MaxItemId);
			Assert.Equal(12, (int)Reflect.Call(parent, "GetID"));

			// Without a parent, the bar stays in the updater's own manager and IDs start at that
			// manager's MaxItemId of 5.
			XRDesignBarManager ownManager = new XRDesignBarManager();
			ownManager.MaxItemId = 5;
			DesignBarManagerUpdater alone = new DesignBarManagerUpdater(ownManager);
			alone.AddBar("Main", 0, 0, BarDockStyle.Top, "Main Toolbar");
			Assert.Equal(5, (int)Reflect.Call(alone, "GetID"));
			Assert.Single(ownManager.Bars);
		}

		/// <summary>
		/// The button keeps the command it was built with and joins the given manager.
		/// </summary>
		[Fact]
		public void ReportTabButtonKeepsItsCommand()
		{
			XRDesignBarManager manager = new XRDesignBarManager();
			ISupportReportCommand button = new BarReportTabButtonItem(manager, true, ReportCommand.NewReport);
			Assert.Equal(ReportCommand.NewReport, button.Command);
			Assert.Same(manager, ((BarItem)button).Manager);
		}

		[Fact]
		public void DockPanelsListShowsPanelsWithTheirGlyphsAndHints()
		{
			XRDesignBarManager manager = new XRDesignBarManager();
			XRDesignDockManager dockManager = new XRDesignDockManager();
			// Index 1 in the dock manager's image list is this bitmap, which the Field List panel
			// points to.
			Bitmap fieldListImage = new Bitmap(16, 16);
			dockManager.Images.Add(new Bitmap(16, 16));
			dockManager.Images.Add(fieldListImage);
			manager.DockManager = dockManager;
			manager.Bars.Add(new Bar());
			TypedDesignDockPanel fieldList = new TypedDesignDockPanel();
			fieldList.Text = "Field List";
			fieldList.ImageIndex = 1;
			// The hidden panel still gets a link, but that link is invisible and has no glyph.
			TypedDesignDockPanel hidden = new TypedDesignDockPanel();
			hidden.Text = "Group and Sort";
			hidden.EUDVisibility = EUDVisibility.Hidden;
			hidden.ImageIndex = 2;
			// A plain DockPanel, not a typed one, still gets a visible link with a hint built from
			// its text.
			DockPanel plain = new DockPanel();
			plain.Text = "Report Explorer";
			dockManager.Panels.AddRange(new DockPanel[] { fieldList, hidden, plain });
			BarDockPanelsListItem list = new BarDockPanelsListItem();
			list.Manager = manager;

			// OnGetItemData builds the list's links, one per panel and in panel order.
			Reflect.Call(list, "OnGetItemData");

			Assert.Equal(3, list.ItemLinks.Count);
			Assert.True(list.ItemLinks[0].Visible);
			Assert.Same(fieldListImage, list.ItemLinks[0].Item.Glyph);
			Assert.Equal("Show or hide the Field List window", list.ItemLinks[0].Item.Hint);
			Assert.False(list.ItemLinks[1].Visible);
			Assert.Null(list.ItemLinks[1].Item.Glyph);
			Assert.True(list.ItemLinks[2].Visible);
			Assert.Equal("Show or hide the Report Explorer window", list.ItemLinks[2].Item.Hint);

			Bar toolbar = new Bar();
			toolbar.Text = "Layout";
			// Replacing the only bar gives the toolbar list a named bar, whose link hint uses that
			// name; the link after it has an empty hint.
			manager.Bars[0] = toolbar;
			XRBarToolbarsListItem toolbarsList = new XRBarToolbarsListItem();
			toolbarsList.Manager = manager;
			Reflect.Call(toolbarsList, "OnGetItemData");
			Assert.Equal("Show or hide the Layout toolbar", toolbarsList.ItemLinks[0].Item.Hint);
			Assert.Equal(string.Empty, toolbarsList.ItemLinks[1].Item.Hint);
		}
	}
}
