using Scheduler;

namespace Scheduler {
	/// <summary>
	/// Provides time information about a task.
	/// </summary>
	public sealed class TaskTimeSlice {
		/// <summary>
		/// Contains the time values.
		/// </summary>
		private FileTimes times;

		/// <summary>
		/// Initializes a new instance of the TaskTimeSlice class.
		/// </summary>
		internal TaskTimeSlice(FileTimes values) {
			times = values;
		}

		/// <summary>
		/// Gets the start.
		/// </summary>
		public ulong Start {
			// A marker start value is replaced by a fixed value; any other value passes through
			// unchanged.
			get { return ((long) times.CreatedTicks == Constants.GetValue(2084)) ? (ulong) Constants.GetValue(2088) : times.CreatedTicks; }
		}

		/// <summary>
		/// Gets the end.
		/// </summary>
		public ulong End {
			// The remaining properties return the raw fields as stored.
			get { return times.ModifiedTicks; }
		}

		/// <summary>
		/// Gets the repeat interval.
		/// </summary>
		public uint RepeatInterval {
			get { return times.AttributeBits; }
		}

		/// <summary>
		/// Gets the stop-after value.
		/// </summary>
		public uint StopAfter {
			get { return times.Reserved; }
		}
	}
}
