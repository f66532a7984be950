/*
 * A settings form holding one status label and no logic of its own. It takes loading, change
 * tracking and close handling from SettingsForm, so by default its close box saves state and keeps
 * the form open.
 */
using System.Windows.Forms;
using Evlaro.Application;
using Evlaro.Common;
using Evlaro.Common.Attributes;
using Evlaro.Common.Integrity;
using Evlaro.Common.Logging;
using Evlaro.Common.Options;
using Evlaro.Common.Queries;

namespace App.Shell
{
    public sealed partial class StatusSettingsForm :   SettingsForm
    {
        private System.ComponentModel.IContainer components;
        private Label statusLabel;

        public StatusSettingsForm() {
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
    }
}
