using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace App.Shell {
	public sealed partial class MenuGroup : MenuKey, IDisposable {
		string m_name;
		List<ItemBinding> m_items;
		ItemOptions m_options;
		Image m_image;
		bool m_expanded;

		/// <summary>
		/// Empty name, no items, expanded, no icon.
		/// </summary>
		public MenuGroup()
			: this(string.Empty) {
		}

		public MenuGroup(string name)
			: this(name, (ItemBinding[]) null) {
		}

		public MenuGroup(string name, ItemBinding[] items)
			: this(name, null, items) {
		}

		public MenuGroup(string name, Image icon, ItemBinding[] items)
			: this(name, true, icon, items) {
		}

		/// <summary>
		/// Items passed in are added one by one through Add. A null array gives an empty group, not
		/// an error.
		/// </summary>
		public MenuGroup(string name, bool expanded, Image icon, ItemBinding[] items) {
			m_options = null;
			m_name = name;
			m_image = icon;
			m_items = new List<ItemBinding>();
			m_expanded = expanded;
			if (items != null) {
				foreach (ItemBinding item in items)
					Add(item);
			}
		}

		public bool IsExpanded {
			get { return m_expanded; }
			set { m_expanded = value; }
		}

		public ItemOptions Options {
			get { return m_options; }
			set { m_options = value; }
		}

		public string Name {
			get { return m_name; }
		}

		/// <summary>
		/// Returns a new array on each call, so changing it does not alter the group.
		/// </summary>
		public ItemBinding[] Items {
			get { return m_items.ToArray(); }
		}

		/// <summary>
		/// The package that the group belongs to, set when the package adds it.
		/// </summary>
		public Block Package { get; set; }

		string MenuKey.Title {
			get { return m_name; }
		}

		/// <summary>
		/// A group is enabled while any of its items is.
		/// </summary>
		public bool IsEnabled {
			get { return m_items.Any(item => item.IsEnabled); }
		}

		/// <summary>
		/// Adds the item and links it back to this group.
		/// </summary>
		public void Add(ItemBinding item) {
			item.Owner = this;
			m_items.Add(item);
		}

		public Image Icon
		{
			get { return m_image; }
			set { m_image = value; }
		}

		/// <summary>
		/// Disposes every item and the icon, so the group owns both. Options are only dropped, not
		/// disposed.
		/// </summary>
		public void Dispose() {
			m_options = null;
			foreach (var item in m_items)
				item.Dispose();
			if (m_image != null)
				m_image.Dispose();
		}
	}
}
