using System.Linq;

namespace App.Shell {
    /// <summary>
    /// Builds and splits command lines: the program first, then its arguments.
    /// </summary>
    internal static class CommandText {
        /// <summary>
        /// Joins the parts with spaces, quoting each part that is empty or holds a space or a quote.
        /// </summary>
        internal static string Join(string[] parts) {
            return string.Join(" ", parts.Select(part => part.Length > 0 && part.IndexOfAny(new[] { ' ', '"' }) < 0 ? part : "\"" + part.Replace("\"", "\\\"") + "\""));
        }

        /// <summary>
        /// Splits a command line into its program, quoted or not, and the arguments after it.
        /// </summary>
        internal static string Split(string commandLine, out string arguments) {
            string line = commandLine.TrimStart();
            int end = line.StartsWith("\"") ? line.IndexOf('"', 1) : line.IndexOf(' ');
            if (end < 0)
                end = line.Length;
            string program = line.StartsWith("\"") ? line.Substring(1, end - 1) : line.Substring(0, end);
            arguments = end < line.Length ? line.Substring(end + 1).Trim() : string.Empty;
            return program;
        }
    }
}
