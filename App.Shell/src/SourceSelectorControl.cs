/*
 * A user control that chooses between a default and a custom value, using radio buttons rbDefault
 * and rbCustom and a text box for the custom one. UseDefault maps straight to rbDefault.Checked,
 * and Value reads through it.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace App.Shell
{
    public sealed partial class SourceSelectorControl: UserControl
    {
        private IContainer components;
        private RadioButton rbCustom;
        private RadioButton rbDefault;
        private TextBox txtValue;

        public SourceSelectorControl() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool UseDefault {
            get => rbDefault.Checked;
            // Setting false only unchecks rbDefault; this setter never checks rbCustom.
            set => rbDefault.Checked = value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value {
            get {
                if (UseDefault)
                    return Strings.UseDefaultValue;
                return txtValue.Text;
            }
            // The setter writes the text box whatever UseDefault is, so while rbDefault is
            // checked, setting "abc" still reads back as Strings.UseDefaultValue.
            set => txtValue.Text = value;
        }

    }
}
