/*
 * Builds the main window's package menus and tracks which screen the window is on. AddPackage
 * turns a Block into a top-level menu of group submenus and item entries and records each of them
 * in binding dictionaries. RemovePackage reads those dictionaries to take the menus away again.
 * Clicks on item entries come back through the same dictionaries to ActivateItem, which may add
 * further packages. Once the window has loaded outside design mode, a watcher's Tick handler keeps
 * ActiveScreen current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace App.Shell {

	public sealed partial class MainForm : FormBase, IShell {

		// Fields
		private IDictionary<Block, PluginBinding> m_PluginBindings;
		/// <summary>
		/// Each group is mapped to the submenu AddPackage made for it. RemovePackage finds a
		/// package's groups by checking which of these submenus sit in that package's menu.
		/// </summary>
		private IDictionary<MenuKey, MenuBinding> m_MenuBindings;
		private IDictionary<Control, ItemBinding> m_MenuItemBindings;
		/// <summary>
		/// Each item entry is mapped to its item, so OnPackageItemClick can turn the clicked entry
		/// back into the item it stands for.
		/// </summary>
		private IDictionary<ToolStripItem, ItemBinding> m_ToolStripBindings;
		private IList<Block> m_Plugins;
		private List<Block> m_Blocks;

		private IDictionary<Type, Screen> m_LongRunningScreens;


		private Block m_ActivePlugin;
		private Block m_ActiveBlock;
		private List<ToolStripItem> m_ActiveViewButtons;
		private Screen m_ActiveScreen;


		public MainForm() {
			InitializeComponent();
			m_PluginBindings = new Dictionary<Block, PluginBinding>();
			m_MenuBindings = new Dictionary<MenuKey, MenuBinding>();
			m_MenuItemBindings = new Dictionary<Control, ItemBinding>();
			m_ToolStripBindings = new Dictionary<ToolStripItem, ItemBinding>();
			m_Plugins = new List<Block>();
			m_ActivePlugin = null;
			m_ActiveViewButtons = new List<ToolStripItem>();
			m_ActiveScreen = null;
			m_LongRunningScreens = new Dictionary<Type, Screen>();
		}

		/// <summary>
		/// The watcher is disposed only when disposing is true, so a finalizer run does not touch
		/// it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing)
			{
				if (m_screensWatcher != null) {
					m_screensWatcher.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The watcher is not started in the designer, where the form is loaded only to be
			// drawn.
			if (!StartupOptions.IsDesignMode) {
				m_enableMTA();
			}
		}

		public IDictionary<Block, PluginBinding> PluginBindings {
			get { return m_PluginBindings; }
			set { m_PluginBindings = value; }
		}


		private IDictionary<MenuKey, MenuBinding> MenuBindings {
			get { return m_MenuBindings; }
			set { m_MenuBindings = value; }
		}

		private IDictionary<Control, ItemBinding> MenuItemBindings {
			get { return m_MenuItemBindings; }
			set { m_MenuItemBindings = value; }
		}

		private IDictionary<ToolStripItem, ItemBinding> ToolStripBindings {
			get { return m_ToolStripBindings; }
			set { m_ToolStripBindings = value; }
		}

		private IList<Block> Plugins {
			get { return m_Plugins; }
			set { m_Plugins = value; }
		}

		public IEnumerable<Block> AvailablePlugins {
			get { return Plugins; }
		}

		private Block ActivePlugin {
			get { return m_ActivePlugin; }
			set { m_ActivePlugin = value; }
		}

		public Block ActiveBlock {
			get { return m_ActiveBlock; }
			set { m_ActiveBlock = value; }
		}

		public List<Block> Blocks {
			get { return m_Blocks; }
			set { m_Blocks = value; }
		}

		private List<ToolStripItem> ActiveViewButtons {
			get { return m_ActiveViewButtons; }
			set { m_ActiveViewButtons = value; }
		}

		public Screen ActiveScreen {
			get { return m_ActiveScreen; }
			set { m_ActiveScreen = value; }
		}

		private IDictionary<Type, Screen> LongRunningScreens {
			get { return m_LongRunningScreens; }
			set { m_LongRunningScreens = value; }
		}

		public IEnumerable<Block> Packages {
			get { return AvailablePlugins; }
		}

		public bool ContainsPackage(Block package) {
			return Plugins.Contains(package);
		}

		/// <summary>
		/// Shows the package as a menu before the Help menu: a submenu for each of its groups, holding
		/// the group's items. A package that is already shown is left as it is.
		/// </summary>
		public void AddPackage(Block package) {
			// The check goes through Plugins.Contains, so two packages count as the same when
			// Block's equality says so.
			if (ContainsPackage(package))
				return;
			ToolStripMenuItem menu = new ToolStripMenuItem(package.Name, package.SmallIcon);
			menu.Available = package.IsVisible;
			menu.Enabled = package.IsEnabled;
			foreach (MenuKey group in package.Nodes) {
				ToolStripMenuItem groupMenu = new ToolStripMenuItem(group.Title, group.Icon);
				groupMenu.Enabled = group.IsEnabled;
				foreach (ItemBinding item in group.Items) {
					IHasText text = item as IHasText;
					// An item without IHasText gets an empty label. Every entry made here is wired
					// to OnPackageItemClick.
					ToolStripMenuItem itemMenu = new ToolStripMenuItem(text == null ? string.Empty : text.Text, item.Icon, OnPackageItemClick);
					itemMenu.Available = item.IsVisible;
					itemMenu.Enabled = item.IsEnabled;
					groupMenu.DropDownItems.Add(itemMenu);
					ToolStripBindings[itemMenu] = item;
				}
				menu.DropDownItems.Add(groupMenu);
				MenuBindings[group] = new MenuBinding(groupMenu);
			}
			// Inserting at Help's current index pushes Help one place right, so packages line up
			// in the order added, just before Help. If HelpMenuItem is not on MenuBar, IndexOf
			// gives -1 and Insert throws.
			MenuBar.Items.Insert(MenuBar.Items.IndexOf(HelpMenuItem), menu);
			PluginBindings[package] = new PluginBinding(menu);
			Plugins.Add(package);
		}

		/// <summary>
		/// Takes the package's menu away. The package itself stays with its caller.
		/// </summary>
		public void RemovePackage(Block package) {
			PluginBinding binding;
			if (!PluginBindings.TryGetValue(package, out binding))
				return;
			// The groups are those that AddPackage made menus for; the package may hold others now.
			foreach (KeyValuePair<MenuKey, MenuBinding> group in MenuBindings.Where(g => binding.Menu.DropDownItems.Contains(g.Value.Menu)).ToList()) {
				foreach (ToolStripItem itemMenu in group.Value.Menu.DropDownItems)
					ToolStripBindings.Remove(itemMenu);
				MenuBindings.Remove(group.Key);
			}
			MenuBar.Items.Remove(binding.Menu);
			binding.Menu.Dispose();
			PluginBindings.Remove(package);
			Plugins.Remove(package);
		}

		/// <summary>
		/// An action item runs its action; a typed item creates its type and adds it as a package
		/// when it is one.
		/// </summary>
		public void ActivateItem(ItemBinding item) {
			ActionMenuItem action = item as ActionMenuItem;
			// The two cases are not exclusive: an item that is both runs its action and then
			// creates its package.
			if (action != null && action.OnClick != null)
				action.OnClick();
			ITypedPackageItem typed = item as ITypedPackageItem;
			if (typed != null) {
				// CreateInstance needs a public parameterless constructor on ItemType. A type that
				// is not a Block yields null here and is ignored. A fresh instance is added unless
				// Block's equality matches it to one already shown.
				Block package = Activator.CreateInstance(typed.ItemType) as Block;
				if (package != null)
					AddPackage(package);
			}
		}

		private void OnPackageItemClick(object sender, EventArgs e) {
			// Only entries made in AddPackage carry this handler, and RemovePackage drops their
			// bindings together with their menus, so the lookup finds the clicked entry.
			ActivateItem(ToolStripBindings[(ToolStripItem)sender]);
		}

		/// <summary>
		/// Starts the window's background work: the watcher that follows the window across screens.
		/// </summary>
		private void m_enableMTA() {
			m_screensWatcher.Start();
		}

		private void m_screensWatcher_Tick(object sender, EventArgs e) {
			// Screen.FromControl picks the screen holding the largest part of the window. Between
			// ticks, ActiveScreen can still name the screen the window has just left.
			ActiveScreen = Screen.FromControl(this);
		}

	}
}
