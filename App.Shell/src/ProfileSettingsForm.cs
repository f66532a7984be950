/*
 * A settings dialog built on SettingsForm that holds the source, path and user-type controls. OK
 * calls SaveState and then closes with DialogResult.OK, while Cancel closes with
 * DialogResult.Cancel without calling it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Shell
{
    public sealed partial class ProfileSettingsForm : SettingsForm, ISettingsCapable, IDialogForm
    {
        private IContainer components;
        private GroupBox sourceGroupBox;
        private GroupBox pathGroupBox;
        private TextBox pathTextBox;
        private Button okButton;
        private Button cancelButton;
        private SourceSelectorControl sourceSelector;
        private GradientCaptionPanel captionPanel;
        private GroupBox userTypeGroupBox;
        private UserTypeSelector userTypeSelector;

        public ProfileSettingsForm() {
            InitializeComponent();
        }

        /// <summary>
        /// OK saves the state and closes the dialog.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e) {
            SaveState();
            CloseWith(DialogResult.OK);
        }

        private void cancelButton_Click(object sender, System.EventArgs e) {
            // CloseWith switches CloseAction to DefaultControlBehaviour first, so this close is
            // not cancelled and does not run the save that CheckStateOnClose would trigger in
            // OnClosing.
            CloseWith(DialogResult.Cancel);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
