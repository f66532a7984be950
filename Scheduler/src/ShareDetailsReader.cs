using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Scheduler {
	/// <summary>
	/// The program actions of a task, read from the provider when the reader is created.
	/// </summary>
	public sealed class ShareDetailsReader : IEnumerable<ProgramAction> {
		/// <summary>
		/// Contains the task the actions belong to.
		/// </summary>
		private ScheduledTask task;

		/// <summary>
		/// Contains the actions.
		/// </summary>
		private List<ProgramAction> actions;

		/// <summary>
		/// Initializes a new instance of the ShareDetailsReader class.
		/// </summary>
		/// <param name="owner">The task the actions belong to.</param>
		/// <param name="details">The provider's actions.</param>
		internal ShareDetailsReader(ScheduledTask owner, IShareDetails details) {
			task = owner;
			actions = new List<ProgramAction>();
			int count;
			details.GetCount(out count);
			for (int i = 0; i < count; i++) {
				string path, arguments, workingDirectory;
				details.GetProgram(i, out path, out arguments, out workingDirectory);
				ProgramAction action = new ProgramAction();
				// The program's path is kept as the folder and name of the action.
				action.FolderPath = Path.GetDirectoryName(path);
				action.Name = Path.GetFileName(path);
				action.Arguments = arguments;
				action.WorkingDirectory = workingDirectory;
				actions.Add(action);
			}
		}

		public IEnumerator<ProgramAction> GetEnumerator() {
			return actions.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}
	}
}
