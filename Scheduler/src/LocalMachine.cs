using System;
using System.Net;
using Evlaro.Windows.Security;
using System.Security.Principal;

namespace Scheduler {
	/// <summary>
	/// Contains information about a machine entity.
	/// </summary>
	public sealed class LocalMachine : HostBase {
		/// <summary>
		/// Contains the host aliases.
		/// </summary>
		private string[] aliases;

		/// <summary>
		/// Contains the machine network addresses.
		/// </summary>
		private IPAddress[] addresses;

		/// <summary>
		/// Initializes a new instance of the LocalMachine class.
		/// </summary>
		/// <param name="name">The host name.</param>
		public LocalMachine(string name) {
			// host entry
			string hostName = string.IsNullOrEmpty(name) ? Environment.MachineName : name;
			// GetHostEntry runs a DNS query and throws if the name cannot be resolved; that
			// exception is outside the try below and escapes the constructor.
			System.Net.IPHostEntry entry = Dns.GetHostEntry(hostName);
			base.MachineName = hostName;
			Aliases = entry.Aliases;
			Addresses = entry.AddressList;
			DnsName = entry.HostName;

			// sids
			try {
				// The resolver is bound to this machine's name, so lookups run against it.
				SidResolver resolver = new SidResolver(MachineName);
				SidNameUse sidUse = (SidNameUse)Constants.GetValue(1184);
				SecurityIdentifier sid = null;
				string domain;
				var candidates = new System.Collections.Generic.List<string>();
				var errors = new System.Collections.Generic.List<string>();

				// names to lookup
				candidates.Add(MachineName);
				// Candidates are tried in order: machine name, then aliases, then the DNS name.
				// The first name that resolves wins.
				candidates.AddRange(Aliases);
				candidates.Add(DnsName);

				// lookup
				bool found = false;
				string matchedName = string.Empty;
				foreach (string candidate in candidates) {
					string error = string.Empty;
					if (resolver.TryLookup(candidate, out sid, out domain, out sidUse, out error)) {
						found = true;
						matchedName = candidate;
						break;
					}
					// Errors are only gathered for failed names and go into the message when no
					// name resolves.
					errors.Add(error);
				}
				if (!found)
					throw new Exception(string.Format(ResourceStrings.GetString(4667), DnsName, string.Join(ResourceStrings.GetString(4913), candidates.ToArray()), string.Join(ResourceStrings.GetString(4913), errors.ToArray())));
				else if ((int)sidUse != Constants.GetValue(1196) && (int)sidUse != Constants.GetValue(1200))
					throw new Exception(string.Format(ResourceStrings.GetString(4916), DnsName, matchedName, string.Join(ResourceStrings.GetString(4913), candidates.ToArray())));
				// The SID is only set once a name resolved and its account kind passed the check
				// above.
				Sid = sid;
				base.SidUse = sidUse;
			}
			catch {
				// Any failure above, including the throws, lands here; the fallbacks try fixed
				// well-known SIDs one after another until one can be built.
				try {
					base.SidUse = (SidNameUse)Constants.GetValue(1204);
					Sid = new SecurityIdentifier((WellKnownSidType)Constants.GetValue(1208), null);
				}
				catch {
					try {
						Sid = new SecurityIdentifier((WellKnownSidType)Constants.GetValue(1212), null);
					} catch {
						Sid = new SecurityIdentifier((WellKnownSidType)Constants.GetValue(1216), null);
					}
				}
			}
		}

		/// <summary>
		/// Contains the local host entry.
		/// </summary>
		private static readonly LocalMachine current = new LocalMachine(null);

		/// <summary>
		/// Gets the local host entry.
		/// </summary>
		public static LocalMachine Current {
			// The instance is built once on type initialization, so a DNS failure there surfaces
			// as a type initializer exception.
			get { return current; }
		}

		/// <summary>
		/// Gets the full host name.
		/// </summary>
		public override string HostName {
			get { return DnsName; }
		}

		/// <summary>
		/// Gets the network host aliases.
		/// </summary>
		public string[] Aliases {
			get { return aliases; }
			set { aliases = value; }
		}

		/// <summary>
		/// Gets the network related IP addresses.
		/// </summary>
		public IPAddress[] Addresses {
			get { return addresses; }
			set { addresses = value; }
		}
	}
}
