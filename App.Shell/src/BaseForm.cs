using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace App.Shell {

    /// <summary>
    /// Base of the shell's dialogs: holds the application services and whether it has loaded.
    /// </summary>
    public class BaseForm : Form {

        public BaseForm() {
            this.ApplicationServices = new ApplicationInfo();
        }

        protected ApplicationInfo ApplicationServices {
            get;
            private set;
        }

        protected bool Loaded {
            get;
            private set;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            this.Loaded = true;
        }

        /// <summary>
        /// Opens the help file that the help services find.
        /// </summary>
        protected void ShowHelp(object sender, EventArgs e) {
            Process.Start(this.ApplicationServices.HelpFile);
        }
    }
}
