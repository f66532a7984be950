using System;

namespace Scheduler {
	/// <summary>
	/// Provides event information about a task.
	/// </summary>
	public class TaskEventArgs : EventArgs {
		/// <summary>
		/// Contains the task the event relates to.
		/// </summary>
		private ScheduledTask task;

		/// <summary>
		/// Initializes a new instance of the TaskEventArgs class.
		/// </summary>
		/// <param name="source">The task the event relates to.</param>
		internal TaskEventArgs(ScheduledTask source) {
			task = source;
		}

		/// <summary>
		/// Gets the task the event relates to.
		/// </summary>
		public ScheduledTask Task {
			get { return task; }
		}
	}

	/// <summary>
	/// Provides event information about the registration of a task.
	/// </summary>
	public sealed class TaskRegistrationEventArgs : EventArgs {
	}

	/// <summary>
	/// Provides event information about an error signalled by a task.
	/// </summary>
	public sealed class TaskErrorEventArgs : EventArgs {
	}

	/// <summary>
	/// Provides event information about the progress of the task service.
	/// </summary>
	public sealed class TaskProgressEventArgs : EventArgs {
	}

	/// <summary>
	/// Provides event information about an update of a source.
	/// </summary>
	public sealed class UpdatedEventArgs : EventArgs {
	}
}
