using System;
using Scheduler;

namespace Scheduler {
	/// <summary>
	/// Contains information about a program action.
	/// </summary>
	public sealed class ProgramAction : TaskItem {
		/// <summary>
		/// Contains the executable options.
		/// </summary>
		private LoadOptions executable;

		/// <summary>
		/// Contains the executable kind.
		/// </summary>
		private FeatureFlags executableKind;

		/// <summary>
		/// Contains the priority.
		/// </summary>
		private int priority;

		/// <summary>
		/// Contains the timeout.
		/// </summary>
		private int timeout;

		/// <summary>
		/// Contains the arguments.
		/// </summary>
		private string arguments;

		/// <summary>
		/// Contains the working directory.
		/// </summary>
		private string workingDirectory;

		/// <summary>
		/// Contains the retry count.
		/// </summary>
		private int retryCount;

		/// <summary>
		/// Contains the handle.
		/// </summary>
		private IntPtr handle;

		/// <summary>
		/// Initializes a new instance of the ProgramAction class.
		/// </summary>
		internal ProgramAction() { }
		
		/// <summary>
		/// Gets or sets the executable options.
		/// </summary>
		public LoadOptions Executable {
			// The setters below store values as given, with no range or null checks.
			get { return executable; }
			set { executable = value; }
		}

		/// <summary>
		/// Gets or sets the executable kind.
		/// </summary>
		public FeatureFlags ExecutableKind {
			get { return executableKind; }
			set { executableKind = value; }
		}

		/// <summary>
		/// Gets or sets the priority.
		/// </summary>
		public int Priority {
			get { return priority; }
			set { priority = value; }
		}

		/// <summary>
		/// Gets or sets the timeout.
		/// </summary>
		public int Timeout {
			get { return timeout; }
			set { timeout = value; }
		}

		/// <summary>
		/// Gets or sets the arguments.
		/// </summary>
		public string Arguments {
			get { return arguments; }
			set { arguments = value; }
		}

		/// <summary>
		/// Gets or sets the working directory.
		/// </summary>
		public string WorkingDirectory {
			get { return workingDirectory; }
			set { workingDirectory = value; }
		}

		/// <summary>
		/// Gets or sets the retry count.
		/// </summary>
		public int RetryCount {
			get { return retryCount; }
			set { retryCount = value; }
		}

		/// <summary>
		/// Gets or sets the handle.
		/// </summary>
		public IntPtr Handle {
			get { return handle; }
			set { handle = value; }
		}

		/// <summary>
		/// Gets the full path of the action.
		/// </summary>
		public override string DisplayName {
			// The format string comes from resources and gets the folder path, the platform
			// separator and the name in that order.
			get { return string.Format(ResourceStrings.GetString(2306), FolderPath, System.IO.Path.DirectorySeparatorChar, Name); }
		}
	}
}
