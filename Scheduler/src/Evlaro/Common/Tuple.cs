namespace Evlaro.Common {
	/// <summary>
	/// An immutable pair of values.
	/// </summary>
	public sealed class Tuple<T1, T2> {
		/// <summary>
		/// Contains the first value.
		/// </summary>
		private readonly T1 item1;

		/// <summary>
		/// Contains the second value.
		/// </summary>
		private readonly T2 item2;

		/// <summary>
		/// Initializes a new instance of the Tuple class.
		/// </summary>
		/// <param name="first">The first value.</param>
		/// <param name="second">The second value.</param>
		public Tuple(T1 first, T2 second) {
			item1 = first;
			item2 = second;
		}

		/// <summary>
		/// Gets the first value.
		/// </summary>
		public T1 Item1 {
			get { return item1; }
		}

		/// <summary>
		/// Gets the second value.
		/// </summary>
		public T2 Item2 {
			get { return item2; }
		}
	}
}
