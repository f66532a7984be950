using System.Collections.Generic;
using System.Security.Principal;

namespace Scheduler {
	/// <summary>
	/// A machine on the network: its names, its account SID and the task service it runs.
	/// </summary>
	public abstract class HostBase {
		/// <summary>
		/// Contains the machine name.
		/// </summary>
		private string machineName;

		/// <summary>
		/// Contains the DNS name.
		/// </summary>
		private string dnsName;

		/// <summary>
		/// Contains the SID of the machine account.
		/// </summary>
		private SecurityIdentifier sid;

		/// <summary>
		/// Contains the kind of account the SID stands for.
		/// </summary>
		private SidNameUse sidUse;

		/// <summary>
		/// Gets or sets the machine name.
		/// </summary>
		public string MachineName {
			get { return machineName; }
			set { machineName = value; }
		}

		/// <summary>
		/// Gets or sets the DNS name.
		/// </summary>
		public string DnsName {
			get { return dnsName; }
			set { dnsName = value; }
		}

		/// <summary>
		/// Gets or sets the SID of the machine account.
		/// </summary>
		public SecurityIdentifier Sid {
			get { return sid; }
			set { sid = value; }
		}

		/// <summary>
		/// Gets or sets the kind of account the SID stands for.
		/// </summary>
		public SidNameUse SidUse {
			get { return sidUse; }
			set { sidUse = value; }
		}

		/// <summary>
		/// Gets the name the host is reached by.
		/// </summary>
		public abstract string HostName {
			get;
		}

		/// <summary>
		/// Gets the program actions of the tasks that the task service of this host holds.
		/// </summary>
		public IEnumerable<ProgramAction> GetProgramActions() {
			List<ProgramAction> result = new List<ProgramAction>();
			using (TaskService service = new TaskService(HostName)) {
				foreach (ScheduledTask task in service.RootFolder.Tasks) {
					using (task) {
						// Actions is null when the task's details could not be read.
						ShareDetailsReader actions = task.Actions;
						if (actions != null)
							result.AddRange(actions);
					}
				}
			}
			return result;
		}
	}
}
