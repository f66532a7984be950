namespace App {
    internal static class StringHelpers {
        /// <summary>
        /// Joins the values with the separator.
        /// </summary>
        internal static string Join<T>(T[] values, string separator) {
            return string.Join(separator, values);
        }
    }
}
