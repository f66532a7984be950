using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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
		/// Initializes a new instance of the TaskService class connected to this machine.
		/// </summary>
		public TaskService() : this(null) {
		}

		/// <summary>
		/// Initializes a new instance of the TaskService class connected to a server.
		/// </summary>
		/// <param name="serverName">The server; null or empty for this machine.</param>
		public TaskService(string serverName) {
			// The task-scheduler service is a COM server; its stand-in (stubs/) is created here.
			connection = new ServiceConnection();
			connection.Connect(serverName);
			eventSource = new ServiceEventSource(this);
			rootFolder = new TaskFolder(this);
		}

		/// <summary>
		/// Gets the root folder.
		/// </summary>
		public TaskFolder RootFolder {
			// Null once the service is disposed.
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

		/// <summary>
		/// Releases the provider object; the service cannot be used afterwards.
		/// </summary>
		/// <param name="disposing">Whether managed resources are released too.</param>
		private void Dispose(bool disposing) {
			if (!disposed) {
				if (Marshal.IsComObject(connection))
					Marshal.ReleaseComObject(connection);
				connection = null;
				eventSource = null;
				rootFolder = null;
				disposed = true;
			}
		}

		/// <summary>
		/// Raises Failed for a COM error raised while working with a task.
		/// </summary>
		/// <param name="task">The task.</param>
		/// <param name="exception">The COM error.</param>
		/// <param name="location">The member of the task that failed.</param>
		internal void ReportError(ScheduledTask task, COMException exception, [CallerMemberName] string location = null) {
			EventHandler<ComOperationException> handler = failed;
			if (handler != null)
				handler(this, new ComOperationException(task, exception, location));
		}
	}
}
