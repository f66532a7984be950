using System;

namespace App.Shell {
    /// <summary>
    /// Thrown when settings or the help file cannot be located.
    /// </summary>
    public sealed class SettingsLocatorException : Exception {

        public SettingsLocatorException(string message) : base(message) {
        }

        public SettingsLocatorException(string format, object[] args) : base(string.Format(format, args)) {
        }
    }
}
