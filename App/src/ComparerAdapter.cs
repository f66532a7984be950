namespace App {
    using System.Collections.Generic;

    /// <summary>
    /// Compares values with the default comparer of their type. Values of different types order
    /// by the name of their type, so a mix of kinds still sorts consistently.
    /// </summary>
    public sealed class ComparerAdapter<T> : IComparer<T> {
        public int Compare(T x, T y) {
            if (x != null && y != null && x.GetType() != y.GetType())
                return string.CompareOrdinal(x.GetType().FullName, y.GetType().FullName);
            return Comparer<T>.Default.Compare(x, y);
        }
    }
}
