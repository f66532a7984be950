using System;
using System.Windows.Forms;

namespace App.Shell {

    /// <summary>
    /// Base of the shell's controls: holds the application services and whether it has loaded.
    /// </summary>
    public class BaseControl : UserControl {

        public BaseControl() {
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
    }
}
