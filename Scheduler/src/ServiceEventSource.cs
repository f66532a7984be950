using System;

namespace Scheduler {
	/// <summary>
	/// Event source of a task service.
	/// </summary>
	internal sealed class ServiceEventSource : IShareBinder {
		/// <summary>
		/// Handlers are stored in private delegates, and nothing in this class raises them.
		/// </summary>
		private EventHandler<TaskEventArgs> started;

		private EventHandler<TaskEventArgs> stopped;

		private EventHandler<TaskProgressEventArgs> progress;

		private TaskService service;

		/// <summary>
		/// Initializes a new instance of the ServiceEventSource class.
		/// </summary>
		/// <param name="owner">The service that owns this event source.</param>
		internal ServiceEventSource(TaskService owner) {
			// The owner is kept but never read here.
			service = owner;
		}

		public event EventHandler<TaskEventArgs> Started {
			add { started += value; }
			remove { started -= value; }
		}

		public event EventHandler<TaskEventArgs> Stopped {
			add { stopped += value; }
			remove { stopped -= value; }
		}

		public event EventHandler<TaskProgressEventArgs> Progress {
			add { progress += value; }
			remove { progress -= value; }
		}
	}
}
