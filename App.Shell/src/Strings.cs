namespace App.Shell {
    /// <summary>
    /// The shell's named strings.
    /// </summary>
    internal static class Strings {
        /// <summary>
        /// Shown by the source selector in place of its stored value while the default is in use.
        /// </summary>
        internal const string UseDefaultValue = "(default)";
        internal const string AutoLocateSettingsIsTrueButClassDoesNotHaveSettingsAttribute = "AutoLocateSettings is true, but the form's class has no SettingsLocation attribute.";
        internal const string Licensed = "Licensed";
        internal const string NotLicensed = "Not licensed";
    }
}
