using System.ComponentModel;

namespace App.Shell {
    /// <summary>
    /// How the shell was started.
    /// </summary>
    public static class StartupOptions {
        /// <summary>
        /// Gets whether the licence checks are skipped. Only the tests set it.
        /// </summary>
        public static bool DisableLicensing {
            get;
            internal set;
        }

        /// <summary>
        /// Gets whether the shell's forms and controls run inside a designer.
        /// </summary>
        public static bool IsDesignMode {
            get {
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }
    }
}
