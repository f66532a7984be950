using System;
using Scheduler;

namespace Scheduler {
	/// <summary>
	/// Provides methods and properties to manage the task service.
	/// </summary>
	public sealed partial class TaskService : IDisposable {
		/// <summary>
		/// Contains a reference to the provider object.
		/// </summary>
		private IShareProvider connection;

		/// <summary>
		/// Contains the event source held by this instance.
		/// </summary>
		private ServiceEventSource eventSource;

		/// <summary>
		/// Contains the root folder.
		/// </summary>
		private TaskFolder rootFolder;

		/// <summary>
		/// These handlers are only stored here; nothing in this class raises them.
		/// </summary>
		private EventHandler<TaskEventArgs> connecting;

		private EventHandler<TaskEventArgs> connected;

		private EventHandler<TaskProgressEventArgs> reporting;

		private EventHandler<TaskEventArgs> disconnecting;

		private EventHandler<TaskEventArgs> disconnected;

		private EventHandler<ComOperationException> failed;

		/// <summary>
		/// Contains a value indicating whether the object is disposed of.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Gets the root folder.
		/// </summary>
		public TaskFolder RootFolder {
			// Nothing shown assigns this field, so it is null unless set elsewhere.
			get { return rootFolder; }
		}

		/// <summary>
		/// Gets the event source.
		/// </summary>
		internal ServiceEventSource EventSource {
			// The same source is handed to every task as its observer.
			get { return eventSource; }
		}

		/// <summary>
		/// Occurs when the service is connecting.
		/// </summary>
		public event EventHandler<TaskEventArgs> Connecting {
			add { connecting += value; }
			remove { connecting -= value; }
		}

		/// <summary>
		/// Occurs when the service is connected.
		/// </summary>
		public event EventHandler<TaskEventArgs> Connected {
			add { connected += value; }
			remove { connected -= value; }
		}

		/// <summary>
		/// Occurs when the service reports progress.
		/// </summary>
		public event EventHandler<TaskProgressEventArgs> Reporting {
			add { reporting += value; }
			remove { reporting -= value; }
		}

		/// <summary>
		/// Occurs when the service is disconnecting.
		/// </summary>
		public event EventHandler<TaskEventArgs> Disconnecting {
			add { disconnecting += value; }
			remove { disconnecting -= value; }
		}

		/// <summary>
		/// Occurs when the service is disconnected.
		/// </summary>
		public event EventHandler<TaskEventArgs> Disconnected {
			add { disconnected += value; }
			remove { disconnected -= value; }
		}
		
		/// <summary>
		/// Occurs when a COM operation fails.
		/// </summary>
		public event EventHandler<ComOperationException> Failed {
			add { failed += value; }
			remove { failed -= value; }
		}

		/// <summary>
		/// Gets a reference to the provider object.
		/// </summary>
		internal IShareProvider Connection {
			get { return connection; }
		}

		/// <summary>
		/// Releases all resources used by the TaskService instance.
		/// </summary>
		public void Dispose() {
			// The disposing flag comes from a constant compared against zero; finalization is then
			// suppressed.
			Dispose(Constants.GetValue(2112) != 0);
			GC.SuppressFinalize(this);
		}
	}
}
