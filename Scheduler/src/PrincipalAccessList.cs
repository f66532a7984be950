using System;
using System.Collections.Generic;
using Evlaro.Windows.Security;
using System.Security.Principal;

namespace Scheduler {
	/// <summary>
	/// List of principal SID pairs on a server.
	/// </summary>
	public sealed class PrincipalAccessList {
		/// <summary>
		/// Contains all SIDs.
		/// </summary>
		private List<Evlaro.Common.Tuple<SecurityIdentifier, SecurityIdentifier>> entries;

		/// <summary>
		/// Contains the context.
		/// </summary>
		private ILogger context;

		/// <summary>
		/// Contains the server name.
		/// </summary>
		private string serverName;

		/// <summary>
		/// Initializes a new instance of the PrincipalAccessList class.
		/// </summary>
		/// <param name="server">The server name.</param>
		/// <param name="sids">The SID pairs.</param>
		public PrincipalAccessList(string server, List<Evlaro.Common.Tuple<SecurityIdentifier, SecurityIdentifier>> sids) : this(server, sids, AccessDefaults.Default) { }

		/// <summary>
		/// Initializes a new instance of the PrincipalAccessList class.
		/// </summary>
		/// <param name="server">The server name.</param>
		/// <param name="sids">The SID pairs.</param>
		/// <param name="accessContext">The context.</param>
		public PrincipalAccessList(string server, List<Evlaro.Common.Tuple<SecurityIdentifier, SecurityIdentifier>> sids, ILogger accessContext) {
			// The list is stored by reference, so later changes by the caller show up here.
			Entries = sids;
			// The shorter constructor passes the shared default context, so instances built with
			// it all share one object.
			Context = accessContext;
			ServerName = server;
		}

		/// <summary>
		/// Gets or sets the server name.
		/// </summary>
		public string ServerName {
			get { return serverName; }
			set { serverName = value; }
		}

		/// <summary>
		/// Gets or sets the SID pairs.
		/// </summary>
		public List<Evlaro.Common.Tuple<SecurityIdentifier, SecurityIdentifier>> Entries {
			get { return entries; }
			set { entries = value; }
		}

		/// <summary>
		/// Gets or sets the context.
		/// </summary>
		public ILogger Context {
			get { return context; }
			set { context = value; }
		}
	}

	/// <summary>
	/// Default access settings.
	/// </summary>
	public sealed class AccessDefaults {
		/// <summary>
		/// Contains the default context.
		/// </summary>
		public static readonly ILogger Default = new DefaultAccessContext();

		/// <summary>
		/// Default context.
		/// </summary>
		private sealed class DefaultAccessContext : ILogger {
			public void Log(string channel, string batch, string key, string value) {
				Console.Out.WriteLine("{0} {1} {2}={3}", channel, batch, key, value);
			}

			public void LogWithSource(string channel, string batch, string key, string value, string source) {
				Console.Out.WriteLine("{0} {1} {2}={3} ({4})", channel, batch, key, value, source);
			}

			public void LogFormat(string template, params object[] @params) {
				Console.Out.WriteLine(template, @params);
			}

			public void Warn(string template, params object[] @params) {
				Console.Out.WriteLine("Warning: " + template, @params);
			}

			public void Error(string template, params object[] @params) {
				Console.Out.WriteLine("Error: " + template, @params);
			}

			public void Flush() {
				Console.Out.Flush();
			}
		}
	}
}
