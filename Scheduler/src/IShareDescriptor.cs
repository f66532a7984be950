namespace Scheduler {
	/// <summary>
	/// A registered task as the task service hands it out. The method names are the provider's
	/// labels; ScheduledTask says which property each one serves.
	/// </summary>
	internal interface IShareDescriptor {
		void GetDescription(out string value);
		void SetName(string value);
		void GetPath(out string value);
		void SetDescription(string value);
		void GetName(out string value);
		void GetTrusteeInfo(out StartupPhase value);
		void SetTrusteeInfo(StartupPhase value);
		void GetMetadata(out FileTimes value);
		void GetRevision(out uint value);
		void GetShareDetails(out IShareDetails value);
		void GetIdentifier(out System.Guid value);
		void GetOptions(out ErrorCode value);
		void GetRunTimes(out TripleBlock value);
		void GetOwnerInfo(out DisplayMode value);
		void GetMask(out uint value);
		void SetMask(uint value);
		void GetProvider(out object value);
		void SetProvider(IShareBinder value);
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
