/*
 * Concrete main form built on ShellForm. It sets up the designer-created controls, exposes the
 * toolbar, menu bar, status label and two menu items as read-only properties, and keeps the status
 * text in the status label instead of the base auto-property.
 */
using System;
using System.Windows.Forms;

namespace App.Shell {
    
    public partial class FormBase : ShellForm {
        
        public FormBase() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Disposes the designer container before ShellForm's own disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        public ToolStrip Toolbar {
            get {
                return this.m_toolStrip;
            }
        }
        
        public MenuStrip MenuBar {
            get {
                return this.m_menuStrip;
            }
        }
        
        public ToolStripStatusLabel StatusLabel {
            get {
                return this.m_toolStripStatusLabel;
            }
        }
        
        public ToolStripMenuItem ToolsMenuItem {
            get {
                return this.m_menuStripResources;
            }
        }
        
        public ToolStripMenuItem HelpMenuItem {
            get {
                return this.m_menuStripHelp;
            }
        }
        
        public override string Status {
            get {
                return this.m_toolStripStatusLabel.Text;
            }
            // The label is changed through InvokeOnUIThread, so the setter can be called from a
            // worker thread; the second argument is taken from a resource value.
            set {
                this.InvokeOnUIThread(new Action(() => {
                    this.m_toolStripStatusLabel.Text = value;
                }), ResourceBlobs.GetInt32(2316) != 0);
            }
        }
    }
}
