using System.Collections.Generic;
using Evlaro.Windows.Security;
using System.Security.Principal;

namespace Scheduler {
	/// <summary>
	/// Connection context.
	/// </summary>
	public sealed class ConnectionContext {
		/// <summary>
		/// Contains the entries.
		/// </summary>
		private IDictionary<string, string> entries;

		/// <summary>
		/// Contains the availability status.
		/// </summary>
		private bool available;

		/// <summary>
		/// Contains the security context to use.
		/// </summary>
		private ILogger securityContext;

		/// <summary>
		/// Contains the name to use.
		/// </summary>
		private string name;

		/// <summary>
		/// Initializes a new instance of the ConnectionContext class.
		/// </summary>
		public ConnectionContext() : this(Constants.GetValue(1832) != 0, string.Empty) { }

		/// <summary>
		/// Initializes a new instance of the ConnectionContext class.
		/// </summary>
		/// <param name="status">The availability status.</param>
		/// <param name="contextName">The name to use.</param>
		public ConnectionContext(bool status, string contextName) : this(status, contextName, AccessDefaults.Default) { }

		/// <summary>
		/// Initializes a new instance of the ConnectionContext class.
		/// </summary>
		/// <param name="status">The availability status.</param>
		/// <param name="contextName">The name to use.</param>
		/// <param name="context">The security context.</param>
		public ConnectionContext(bool status, string contextName, ILogger context) {
			// set
			available = status;
			// The context name and status are stored as given; the dictionary always starts empty.
			securityContext = context;
			name = contextName;

			// local
			entries = new Dictionary<string, string>();
		}

		/// <summary>
		/// Gets or sets the security context to use.
		/// </summary>
		public ILogger SecurityContext {
			get { return securityContext; }
			set { securityContext = value; }
		}
	}
}
