namespace App {
    /// <summary>
    /// Reads a number from the product's hidden resource table by id. That table is not part of
    /// this source, so every id reads as 0.
    /// </summary>
    internal static class Settings {
        internal static int GetInt32(int id) {
            return 0;
        }
    }
}
