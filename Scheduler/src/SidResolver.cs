using System;
using System.Security.Principal;

namespace Scheduler {
	/// <summary>
	/// Looks up the SIDs of account names through the framework's account translation.
	/// </summary>
	public sealed class SidResolver {
		/// <summary>
		/// Contains the server the lookups are meant for; empty for this machine. The framework
		/// translates names on this machine and its domain only, so the lookup does not use it.
		/// </summary>
		private string serverName;

		/// <summary>
		/// Initializes a new instance of the SidResolver class for this machine.
		/// </summary>
		public SidResolver() : this(string.Empty) {
		}

		/// <summary>
		/// Initializes a new instance of the SidResolver class.
		/// </summary>
		/// <param name="server">The server the lookups are meant for.</param>
		public SidResolver(string server) {
			serverName = server;
		}

		/// <summary>
		/// Looks up an account name.
		/// </summary>
		/// <param name="name">The account name.</param>
		/// <param name="sid">The SID of the account.</param>
		/// <param name="domain">The domain of the account.</param>
		/// <param name="use">The kind of account.</param>
		/// <param name="error">Why the name could not be looked up.</param>
		/// <returns>Whether the name was found.</returns>
		public bool TryLookup(string name, out SecurityIdentifier sid, out string domain, out SidNameUse use, out string error) {
			sid = null;
			domain = string.Empty;
			use = SidNameUse.Unknown;
			error = string.Empty;
			try {
				sid = (SecurityIdentifier)new NTAccount(name).Translate(typeof(SecurityIdentifier));
				string account = sid.Translate(typeof(NTAccount)).Value;
				int separator = account.IndexOf('\\');
				domain = separator < 0 ? string.Empty : account.Substring(0, separator);
				// A name that maps to a domain SID names the domain itself, as a machine name does
				// for the machine's own accounts.
				if (sid.Equals(sid.AccountDomainSid))
					use = SidNameUse.Domain;
				else
					use = sid.IsAccountSid() ? SidNameUse.User : SidNameUse.WellKnownGroup;
				return true;
			}
			catch (Exception exception) {
				sid = null;
				error = exception.Message;
				return false;
			}
		}
	}
}
