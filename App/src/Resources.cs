namespace App {
    /// <summary>
    /// Reads a string from the product's hidden resource table by id. That table is not part of
    /// this source, so every id reads as the empty string.
    /// </summary>
    internal static class Resources {
        internal static string GetString(int id) {
            return string.Empty;
        }
    }
}
