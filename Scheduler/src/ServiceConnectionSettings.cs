using System.Collections.Generic;
using Evlaro.Windows.Security;
using System.Security.Principal;

namespace Scheduler {
	/// <summary>
	/// Contains the settings of a service connection.
	/// </summary>
	public sealed class ServiceConnectionSettings {
		/// <summary>
		/// Contains a value indicating whether to start when available.
		/// </summary>
		private bool startWhenAvailable;

		/// <summary>
		/// Contains a value indicating whether to run hidden.
		/// </summary>
		private bool runHidden;

		/// <summary>
		/// Contains a value indicating whether demand start is allowed.
		/// </summary>
		private bool allowDemandStart;

		/// <summary>
		/// Contains a value indicating whether to wake to run.
		/// </summary>
		private bool wakeToRun;

		/// <summary>
		/// Contains a value indicating whether to stop when idle ends.
		/// </summary>
		private bool stopOnIdleEnd;

		/// <summary>
		/// Contains a value indicating whether starting on battery is disallowed.
		/// </summary>
		private bool disallowStartOnBattery;

		/// <summary>
		/// Contains a value indicating whether the item is hidden.
		/// </summary>
		private bool hidden;

		/// <summary>
		/// Contains a value indicating whether to retry immediately.
		/// </summary>
		private bool immediateRetry;

		/// <summary>
		/// Contains the user name.
		/// </summary>
		private string userName;

		/// <summary>
		/// Contains a value indicating whether to run interactively.
		/// </summary>
		private bool interactive;

		/// <summary>
		/// Contains a value indicating whether to force the run.
		/// </summary>
		private bool forceRun;

		/// <summary>
		/// Contains the server name.
		/// </summary>
		private string serverName;

		/// <summary>
		/// Contains a value indicating whether the settings are enabled.
		/// </summary>
		private bool enabled;

		/// <summary>
		/// Contains the retries.
		/// </summary>
		private int retries;

		/// <summary>
		/// Contains the credentials resolver.
		/// </summary>
		private SidResolver credentials;

		/// <summary>
		/// Contains the connection context.
		/// </summary>
		private ConnectionContext connection;

		/// <summary>
		/// Contains the security context to use.
		/// </summary>
		private ILogger securityContext;

		/// <summary>
		/// Contains the owner's SID.
		/// </summary>
		private SecurityIdentifier ownerSid;

		/// <summary>
		/// Contains the session.
		/// </summary>
		private ServiceSession session;

		/// <summary>
		/// Contains the host entry.
		/// </summary>
		private LocalMachine host;

		/// <summary>
		/// Contains the program actions.
		/// </summary>
		private List<ProgramAction> actions;

		/// <summary>
		/// Initializes a new instance of the ServiceConnectionSettings class.
		/// </summary>
		public ServiceConnectionSettings(bool startWhenAvailableValue, bool runHiddenValue, bool enabledValue, int retriesValue, bool allowDemandStartValue, bool wakeToRunValue, bool stopOnIdleEndValue, bool disallowStartOnBatteryValue, bool hiddenValue, bool immediateRetryValue, string userNameValue, bool interactiveValue, bool forceRunValue, string server, ILogger context) {
			StartWhenAvailable = startWhenAvailableValue;
			RunHidden = runHiddenValue;
			Enabled = enabledValue;
			Retries = retriesValue;
			AllowDemandStart = allowDemandStartValue;
			WakeToRun = wakeToRunValue;
			StopOnIdleEnd = stopOnIdleEndValue;
			DisallowStartOnBattery = disallowStartOnBatteryValue;
			Hidden = hiddenValue;
			ImmediateRetry = immediateRetryValue;
			UserName = userNameValue;
			Interactive = interactiveValue;
			ForceRun = forceRunValue;
			// A null server becomes an empty string, which also picks the parameterless resolver
			// below.
			ServerName = string.IsNullOrEmpty(server) ? string.Empty : server;
			SecurityContext = context;
			Credentials = string.IsNullOrEmpty(server) ? new SidResolver() : new SidResolver(server);
			// The connection takes UserName and SecurityContext as set above, so these assignments
			// must come first.
			Connection = new ConnectionContext(Constants.GetValue(1720) != 0, UserName, SecurityContext);
			// The owner SID is always a fixed well-known SID and does not depend on any argument.
			ownerSid = new SecurityIdentifier((WellKnownSidType)Constants.GetValue(1724), null);
		}

		/// <summary>
		/// Gets or sets a value indicating whether to start when available.
		/// </summary>
		public bool StartWhenAvailable {
			get { return startWhenAvailable; }
			set { startWhenAvailable = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to run hidden.
		/// </summary>
		public bool RunHidden {
			get { return runHidden; }
			set { runHidden = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether demand start is allowed.
		/// </summary>
		public bool AllowDemandStart {
			get { return allowDemandStart; }
			set { allowDemandStart = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to wake to run.
		/// </summary>
		public bool WakeToRun {
			get { return wakeToRun; }
			set { wakeToRun = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to stop when idle ends.
		/// </summary>
		public bool StopOnIdleEnd {
			get { return stopOnIdleEnd; }
			set { stopOnIdleEnd = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether starting on battery is disallowed.
		/// </summary>
		public bool DisallowStartOnBattery {
			get { return disallowStartOnBattery; }
			set { disallowStartOnBattery = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the settings are enabled.
		/// </summary>
		public bool Enabled {
			get { return enabled; }
			set { enabled = value; }
		}

		/// <summary>
		/// Gets or sets the retries.
		/// </summary>
		public int Retries {
			get { return retries; }
			set { retries = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the item is hidden.
		/// </summary>
		public bool Hidden {
			get { return hidden; }
			set { hidden = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to retry immediately.
		/// </summary>
		public bool ImmediateRetry {
			get { return immediateRetry; }
			set { immediateRetry = value; }
		}

		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		public string UserName {
			get { return userName; }
			set { userName = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to run interactively.
		/// </summary>	
		public bool Interactive {
			get { return interactive; }
			set { interactive = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether to force the run.
		/// </summary>
		public bool ForceRun {
			get { return forceRun; }
			set { forceRun = value; }
		}

		/// <summary>
		/// Gets or sets the security context to use.
		/// </summary>
		public ILogger SecurityContext {
			get { return securityContext; }
			set { securityContext = value; }
		}

		/// <summary>
		/// Gets or sets the credentials resolver.
		/// </summary>
		public SidResolver Credentials {
			get { return credentials; }
			set { credentials = value; }
		}

		/// <summary>
		/// Gets or sets the connection context.
		/// </summary>
		public ConnectionContext Connection {
			get { return connection; }
			set { connection = value; }
		}

		/// <summary>
		/// Gets or sets the session.
		/// </summary>
		public ServiceSession Session {
			get { return session; }
			set { session = value; }
		}

		/// <summary>
		/// Gets or sets the owner's SID.
		/// </summary>
		public SecurityIdentifier OwnerSid {
			get { return ownerSid; }
			set { ownerSid = value; }
		}

		/// <summary>
		/// Gets or sets the server name.
		/// </summary>
		public string ServerName {
			get { return serverName; }
			set { serverName = value; }
		}

		/// <summary>
		/// Gets the host entry.
		/// </summary>
		public LocalMachine Host {
			get {
				// Locking on this keeps concurrent callers from building two hosts, but any
				// outside code locking the same instance can block here.
				lock (this) {
					if (host == null)
						host = new LocalMachine(ServerName);
					return host;
				}
			}
		}

		/// <summary>
		/// Gets a list of all program actions.
		/// </summary>
		public List<ProgramAction> Actions {
			get {
				lock (this) {
					if (actions == null)
						actions = new List<ProgramAction>(Host.GetProgramActions());
					return actions;
				}
			}
		}
	}
}
