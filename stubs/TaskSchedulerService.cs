// Stand-in for the Windows task-scheduler service, the COM server that TaskService connects to.
// This machine has no such service. One in-memory store plays the service of every host; tests
// and examples fill it with Register. It answers the provider calls of ScheduledTask and
// TaskService from what is registered, and a task deleted from the store answers every call with
// a COMException, as the service does for a task that is gone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Scheduler {
	/// <summary>
	/// The store of registered tasks.
	/// </summary>
	public static class TaskSchedulerService {
		private static readonly List<RegisteredTask> tasks = new List<RegisteredTask>();

		/// <summary>
		/// Registers a task from its XML definition, replacing a task of the same name.
		/// </summary>
		public static RegisteredTask Register(string name, string xml) {
			RegisteredTask task = new RegisteredTask(name, xml);
			lock (tasks) {
				Delete(name);
				tasks.Add(task);
			}
			return task;
		}

		/// <summary>
		/// Deletes the task of that name.
		/// </summary>
		public static void Delete(string name) {
			lock (tasks) {
				foreach (RegisteredTask task in tasks.Where(t => t.Name == name).ToArray()) {
					task.Deleted = true;
					tasks.Remove(task);
				}
			}
		}

		internal static IShareDescriptor[] Tasks {
			get { lock (tasks) return tasks.ToArray(); }
		}
	}

	/// <summary>
	/// A connection to the service.
	/// </summary>
	internal sealed class ServiceConnection : IShareProvider {
		public void Connect(string serverName) {
			// Every host's service is the one store, so there is nothing to reach.
		}

		public void GetTasks(out IShareDescriptor[] result) {
			result = TaskSchedulerService.Tasks;
		}
	}

	/// <summary>
	/// A task as the service holds it.
	/// </summary>
	public sealed class RegisteredTask : IShareDescriptor, IShareDetails {
		internal RegisteredTask(string name, string xml) {
			Name = name;
			Description = string.Empty;
			Xml = xml;
			Identifier = Guid.NewGuid();
			Created = Modified = DateTime.UtcNow;
			LastRun = DateTime.FromFileTimeUtc(0);
		}

		public string Name { get; set; }
		public string Description { get; set; }
		public string Xml { get; set; }
		public Guid Identifier { get; set; }
		public int Principal { get; set; }
		public int State { get; set; }
		public int LastResult { get; set; }
		public uint Flags { get; set; }
		public uint Precedence { get; set; }
		public DateTime Created { get; set; }
		public DateTime Modified { get; set; }
		public DateTime LastRun { get; set; }
		public ulong Start { get; set; }
		public ulong End { get; set; }
		public uint RepeatInterval { get; set; }
		public uint StopAfter { get; set; }
		internal object Observer { get; set; }
		internal bool Deleted { get; set; }

		private void Check() {
			if (Deleted)
				throw new COMException("The task has been deleted.", unchecked((int)0x80070002));
		}

		private static DimensionPair FileTime(DateTime time) {
			long value = time.ToFileTimeUtc();
			return new DimensionPair { Width = (uint)value, Height = (uint)(value >> 32) };
		}

		private XElement[] Programs {
			get { return XDocument.Parse(Xml).Descendants().Where(e => e.Name.LocalName == "Exec").ToArray(); }
		}

		private static string Child(XElement element, string name) {
			XElement child = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
			return child == null ? null : child.Value;
		}

		void IShareDescriptor.GetName(out string value) { Check(); value = Name; }
		void IShareDescriptor.SetName(string value) { Check(); Name = value; }
		void IShareDescriptor.GetDescription(out string value) { Check(); value = Description; }
		void IShareDescriptor.SetDescription(string value) { Check(); Description = value; }
		void IShareDescriptor.GetXml(out string value) { Check(); value = Xml; }
		void IShareDescriptor.GetPrincipal(out StartupPhase value) { Check(); value = (StartupPhase)Principal; }
		void IShareDescriptor.SetPrincipal(StartupPhase value) { Check(); Principal = (int)value; }
		void IShareDescriptor.GetFlags(out uint value) { Check(); value = Flags; }
		void IShareDescriptor.GetActions(out IShareDetails value) { Check(); value = this; }
		void IShareDescriptor.GetIdentifier(out Guid value) { Check(); value = Identifier; }
		void IShareDescriptor.GetStatus(out ErrorCode value) { Check(); value = (ErrorCode)State; }
		void IShareDescriptor.GetLastResult(out DisplayMode value) { Check(); value = (DisplayMode)LastResult; }
		void IShareDescriptor.GetPrecedence(out uint value) { Check(); value = Precedence; }
		void IShareDescriptor.SetPrecedence(uint value) { Check(); Precedence = value; }
		void IShareDescriptor.GetObserver(out object value) { Check(); value = Observer; }
		void IShareDescriptor.SetObserver(IShareBinder value) { Check(); Observer = value; }

		void IShareDescriptor.GetExecutionTimes(out FileTimes value) {
			Check();
			value = new FileTimes { CreatedTicks = Start, ModifiedTicks = End, AttributeBits = RepeatInterval, Reserved = StopAfter };
		}

		void IShareDescriptor.GetRunTimes(out TripleBlock value) {
			Check();
			value = new TripleBlock { First = FileTime(Created), Second = FileTime(Modified), Third = FileTime(LastRun) };
		}

		void IShareDetails.GetCount(out int count) {
			Check();
			count = Programs.Length;
		}

		void IShareDetails.GetProgram(int index, out string path, out string arguments, out string workingDirectory) {
			Check();
			XElement program = Programs[index];
			path = Child(program, "Command");
			arguments = Child(program, "Arguments");
			workingDirectory = Child(program, "WorkingDirectory");
		}
	}
}
