using System.Windows.Forms;

namespace App.Shell {

    /// <summary>
    /// The menu that shows a package in the main window.
    /// </summary>
    public sealed class PluginBinding {

        public PluginBinding(ToolStripMenuItem menu) {
            this.Menu = menu;
        }

        public ToolStripMenuItem Menu {
            get;
            private set;
        }
    }

    /// <summary>
    /// The menu that shows a group of a package.
    /// </summary>
    internal sealed class MenuBinding {

        public MenuBinding(ToolStripMenuItem menu) {
            this.Menu = menu;
        }

        public ToolStripMenuItem Menu {
            get;
            private set;
        }
    }

    /// <summary>
    /// Options of a menu group.
    /// </summary>
    public sealed class ItemOptions {
    }
}
