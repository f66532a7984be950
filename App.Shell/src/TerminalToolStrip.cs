using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Shell {

    /// <summary>
    /// The terminal of an application bar item: a strip with one checkable button.
    /// </summary>
    public sealed class TerminalToolStrip : ToolStrip {

        private ToolStripButton m_button;

        public TerminalToolStrip(Image image, string label, EventHandler onClick) {
            this.Dock = DockStyle.Top;
            this.GripStyle = ToolStripGripStyle.Hidden;
            // Kept at the size it is given instead of fitting the button, so whoever holds the
            // strip sets its height.
            this.AutoSize = false;
            this.m_button = new ToolStripButton(label, image, onClick);
            this.m_button.ImageAlign = ContentAlignment.MiddleLeft;
            this.m_button.TextAlign = ContentAlignment.MiddleLeft;
            this.Items.Add(this.m_button);
        }

        /// <summary>
        /// Checking is left to the caller, since the button is not set to check itself on click.
        /// </summary>
        public bool IsChecked {
            get {
                return this.m_button.Checked;
            }
            set {
                this.m_button.Checked = value;
            }
        }
    }
}
