using System;
using System.Runtime.InteropServices;
using Scheduler;

namespace Scheduler {
	/// <summary>
	/// Provides methods and properties to manage a scheduled task.
	/// </summary>
	public sealed partial class ScheduledTask : IDisposable {
		/// <summary>
		/// Contains a reference to the provider object.
		/// </summary>
		private IShareDescriptor descriptor;

		/// <summary>
		/// Contains the provider object as its extended interface, if implemented.
		/// </summary>
		private IExtendedShareDescriptor extendedDescriptor;

		/// <summary>
		/// Contains the service that owns this instance.
		/// </summary>
		private TaskService service;
		
		/// <summary>
		/// Contains a value indicating whether the object has been disposed of.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Contains the triggers.
		/// </summary>
		private ShareSessionList triggers;

		/// <summary>
		/// Contains the run times.
		/// </summary>
		private TaskDateRange runTimes;

		/// <summary>
		/// Contains the settings reader.
		/// </summary>
		private ShareDescriptorReader settings;

		/// <summary>
		/// Contains the actions reader.
		/// </summary>
		private ShareDetailsReader actions;

		/// <summary>
		/// Contains the execution times.
		/// </summary>
		private TaskTimeSlice executionTimes;

		/// <summary>
		/// Contains the identifier.
		/// </summary>
		private Guid identifier;

		private EventHandler<TaskRegistrationEventArgs> registered;

		private EventHandler<TaskRegistrationEventArgs> unregistered;

		private EventHandler<TaskErrorEventArgs> errorOccurred;

		/// <summary>
		/// Initializes a new instance of the ScheduledTask class.
		/// </summary>
		/// <param name="owner">The service that owns this instance.</param>
		/// <param name="provider">The wrapped object.</param>
		internal ScheduledTask(TaskService owner, IShareDescriptor provider) {
			service = owner;
			descriptor = provider;
			// Null when the provider does not implement the extended interface, so code using it
			// must check first.
			extendedDescriptor = descriptor as IExtendedShareDescriptor;
			// Registers the service's event source as the provider's observer at construction;
			// failures are reported, not thrown.
			Observer = owner.EventSource;
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public string Name {
			get {
				try {
					string name;
					descriptor.GetName(out name);
					return name;
				}
				catch (COMException exception) {
					// COM failures are handed to the service and the getter falls back to an empty
					// string, so callers never see the exception.
					service.ReportError(this, exception);
				}
				return string.Empty;
			}
			set {
				try {
					descriptor.SetName(value);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
			}
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public string Description {
			get {
				try {
					string description;
					descriptor.GetDescription(out description);
					return description;
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return string.Empty;
			}
			set {
				try {
					descriptor.SetDescription(value);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
			}
		}

		/// <summary>
		/// Gets the raw XML.
		/// </summary>
		public string RawXml {
			get {
				try {
					string xml;
					descriptor.GetXml(out xml);
					return xml;
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Gets the XML.
		/// </summary>
		public string Xml {
			get {
				try {
					return ShareLookup.Resolve(RawXml);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Gets or sets the principal.
		/// </summary>
		public Alignment Principal {
			get {
				StartupPhase principal = (StartupPhase)Constants.GetValue(2048);
				try {
					descriptor.GetPrincipal(out principal);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				// If the call failed, the preset default is returned in place of a real value.
				return (Alignment) principal;
			}
			set {
				try {
					descriptor.SetPrincipal((StartupPhase)value);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
			}
		}

		/// <summary>
		/// Gets the execution times.
		/// </summary>
		public TaskTimeSlice ExecutionTimes {
			get {
				try {
					FileTimes times;
					descriptor.GetExecutionTimes(out times);
					// On failure the previous snapshot, or null on the first call, is returned.
					executionTimes = new TaskTimeSlice(times);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return executionTimes;
			}
		}

		/// <summary>
		/// Gets the triggers.
		/// </summary>
		public ShareSessionList Triggers {
			// Nothing shown assigns this field, so it stays null unless set elsewhere.
			get { return triggers; }
		}

		/// <summary>
		/// Gets the flags.
		/// </summary>
		public uint Flags {
			get {
				uint flags = (uint)Constants.GetValue(2052);
				try {
					descriptor.GetFlags(out flags);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return flags;
			}
		}

		/// <summary>
		/// Gets the actions.
		/// </summary>
		public ShareDetailsReader Actions {
			get {
				try {
					// Reads Status first, which makes its own COM call and reports its own errors.
					WindowState status = Status;
					if ((int)status == Constants.GetValue(2056) || (int)status == Constants.GetValue(2060)) {
						// Details are only fetched for the two states checked and then cached; a
						// null result leaves the field null so a later call retries.
						if (actions == null) {
							// query for the information
							IShareDetails details;
							descriptor.GetActions(out details);
							if (details != null)
								actions = new ShareDetailsReader(this, details);
						}
					}
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return actions;
			}
		}

		/// <summary>
		/// Gets the identifier.
		/// </summary>
		public Guid Identifier {
			get {
				try {
					// Guid.Empty marks the identifier as not yet read; a provider that returns
					// Empty is queried again on every call.
					if (identifier == Guid.Empty)
						descriptor.GetIdentifier(out identifier);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return identifier;
			}
		}

		/// <summary>
		/// Gets the status.
		/// </summary>
		public WindowState Status {
			get {
				ErrorCode status = (ErrorCode)Constants.GetValue(2064);
				try {
					descriptor.GetStatus(out status);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return (WindowState) status;
			}
		}

		/// <summary>
		/// Gets the run times.
		/// </summary>
		public TaskDateRange RunTimes {
			get {
				try {
					// Run times are read once and cached; later changes on the provider are not
					// reflected.
					if (runTimes == null) {
						// query for the information
						TripleBlock times;
						descriptor.GetRunTimes(out times);
						runTimes = new TaskDateRange(times);
					}
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return runTimes;
			}
		}

		/// <summary>
		/// Gets the last result.
		/// </summary>
		public Direction LastResult {
			get {
				DisplayMode lastResult = (DisplayMode)Constants.GetValue(2068);
				try {
					descriptor.GetLastResult(out lastResult);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return (Direction) lastResult;
			}
		}

		/// <summary>
		/// Gets the settings.
		/// </summary>
		public ShareDescriptorReader Settings {
			get {
				if (settings == null)
					settings = new ShareDescriptorReader(this);
				return settings;
			}
		}

		/// <summary>
		/// Gets or sets the precedence.
		/// </summary>
		public Permissions Precedence {
			get {
				uint precedence = (uint)Constants.GetValue(2072);
				try {
					descriptor.GetPrecedence(out precedence);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				return (Permissions) precedence;
			}
			set {
				try {
					descriptor.SetPrecedence((uint) value);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
			}
		}

		/// <summary>
		/// Gets or sets the notification observer.
		/// </summary>
		internal IShareBinder Observer {
			get {
				object observer = null;
				try {
					descriptor.GetObserver(out observer);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
				// Returns null when the provider holds no observer or one that does not implement
				// the interface.
				return observer as IShareBinder;
			}
			set {
				try {
					descriptor.SetObserver(value);
				}
				catch (COMException exception) {
					service.ReportError(this, exception);
				}
			}
		}

		/// <summary>
		/// Occurs when the task is registered.
		/// </summary>
		public event EventHandler<TaskRegistrationEventArgs> Registered {
			add { registered += value; }
			remove { registered -= value; }
		}

		/// <summary>
		/// Occurs when the task is unregistered.
		/// </summary>
		public event EventHandler<TaskRegistrationEventArgs> Unregistered {
			add { unregistered += value; }
			remove { unregistered -= value; }
		}

		/// <summary>
		/// Occurs when an error is signalled.
		/// </summary>
		public event EventHandler<TaskErrorEventArgs> ErrorOccurred {
			add { errorOccurred += value; }
			remove { errorOccurred -= value; }
		}

		/// <summary>
		/// Gets a reference to the provider object.
		/// </summary>
		internal IShareDescriptor ComObject {
			get { return descriptor; }
		}

		/// <summary>
		/// Releases all resources used by the ScheduledTask instance.
		/// </summary>
		public void Dispose() {
			// The disposing flag comes from a constant that is compared against zero.
			Dispose(Constants.GetValue(2076) != 0);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the provider object; the task cannot be used afterwards.
		/// </summary>
		/// <param name="disposing">Whether managed resources are released too.</param>
		private void Dispose(bool disposing) {
			if (!disposed) {
				if (Marshal.IsComObject(descriptor))
					Marshal.ReleaseComObject(descriptor);
				descriptor = null;
				extendedDescriptor = null;
				disposed = true;
			}
		}
	}
}
