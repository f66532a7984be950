using System;

namespace Scheduler {
	/// <summary>
	/// Provides date information about a task.
	/// </summary>
	public sealed class TaskDateRange {
		/// <summary>
		/// Contains the raw time values.
		/// </summary>
		private TripleBlock block;

		/// <summary>
		/// Initializes a new instance of the TaskDateRange class.
		/// </summary>
		/// <param name="values">The raw time values.</param>
		internal TaskDateRange(TripleBlock values) {
			block = values;
		}

		/// <summary>
		/// Gets the creation time.
		/// </summary>
		public DateTime Created {
			// Each date is converted on every read from the block captured at construction.
			get { return ShareLookup.ToDateTime(block.First); }
		}

		/// <summary>
		/// Gets the modification time.
		/// </summary>
		public DateTime Modified {
			get { return ShareLookup.ToDateTime(block.Second); }
		}

		/// <summary>
		/// Gets the last run time.
		/// </summary>
		public DateTime LastRun {
			get { return ShareLookup.ToDateTime(block.Third); }
		}
	}
}
