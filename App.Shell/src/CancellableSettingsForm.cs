/*
 * A settings dialog whose OK and Cancel buttons close it through SettingsForm.CloseWith, which
 * sets CloseAction to DefaultControlBehaviour so OnClosing no longer cancels the close; Cancel
 * also sets Cancelled, which callers can read once the dialog ends.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Evlaro.Common.Drawing;
using Evlaro.Common.Integrity;

namespace App.Shell {
    public sealed partial class CancellableSettingsForm : SettingsForm {
        private bool m_CancelButtonVisible;
        private IContainer components;
        private GradientCaptionPanel captionPanel;
        private Button okButton;
        private Button cancelButton;
        private GroupBox detailsGroupBox;
        private TextBox detailsTextBox;
        private Label messageLabel;
        public CancellableSettingsForm() {
            InitializeComponent();
            // Set after InitializeComponent, so the form always starts with Cancelled false
            // whatever the designer code assigns.
            Cancelled = false;
        }

        public bool Cancelled { get; set; }

        private void okButton_Click(object sender, System.EventArgs e) {
            // Unlike Cancel, this leaves Cancelled as it was, false unless a caller set it.
            CloseWith(DialogResult.OK);
        }

        private void cancelButton_Click(object sender, System.EventArgs e) {
            // Set before the result is assigned, so Cancelled is already true when the dialog ends
            // with Cancel through this button.
            Cancelled = true;
            CloseWith(DialogResult.Cancel);
        }

        /// <summary>
        /// components is null when the designer added none.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
