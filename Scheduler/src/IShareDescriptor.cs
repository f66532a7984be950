namespace Scheduler {
	/// <summary>
	/// A registered task as the task service hands it out. Each method reads or writes the
	/// ScheduledTask property of the same name.
	/// </summary>
	internal interface IShareDescriptor {
		void GetName(out string value);
		void SetName(string value);
		void GetDescription(out string value);
		void SetDescription(string value);
		void GetXml(out string value);
		void GetPrincipal(out StartupPhase value);
		void SetPrincipal(StartupPhase value);
		void GetExecutionTimes(out FileTimes value);
		void GetFlags(out uint value);
		void GetActions(out IShareDetails value);
		void GetIdentifier(out System.Guid value);
		void GetStatus(out ErrorCode value);
		void GetRunTimes(out TripleBlock value);
		void GetLastResult(out DisplayMode value);
		void GetPrecedence(out uint value);
		void SetPrecedence(uint value);
		void GetObserver(out object value);
		void SetObserver(IShareBinder value);
	}

	/// <summary>
	/// A registered task that offers more than the basic interface.
	/// </summary>
	internal interface IExtendedShareDescriptor : IShareDescriptor {
	}

	/// <summary>
	/// The program actions of a registered task.
	/// </summary>
	internal interface IShareDetails {
		void GetCount(out int count);
		void GetProgram(int index, out string path, out string arguments, out string workingDirectory);
	}

	/// <summary>
	/// The task service: connects to a host and hands out the tasks of its root folder.
	/// </summary>
	internal interface IShareProvider {
		void Connect(string serverName);
		void GetTasks(out IShareDescriptor[] tasks);
	}

	/// <summary>
	/// An observer that the task service notifies.
	/// </summary>
	internal interface IShareBinder {
	}
}
