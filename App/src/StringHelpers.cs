namespace App {
    internal static class StringHelpers {
        /// <summary>
        /// Joins the values with the separator.
        /// </summary>
        internal static string ajb<T>(T[] values, string separator) {
            return string.Join(separator, values);
        }
    }
}
