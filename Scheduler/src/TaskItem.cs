namespace Scheduler {
	/// <summary>
	/// Base of the items of a task: a name in a folder.
	/// </summary>
	public abstract class TaskItem {
		/// <summary>
		/// Contains the folder path.
		/// </summary>
		private string folderPath;

		/// <summary>
		/// Contains the name.
		/// </summary>
		private string name;

		/// <summary>
		/// Gets or sets the name shown for the item.
		/// </summary>
		public virtual string DisplayName {
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets the path of the folder that holds the item.
		/// </summary>
		public string FolderPath {
			get { return folderPath; }
			internal set { folderPath = value; }
		}

		/// <summary>
		/// Gets the name of the item.
		/// </summary>
		public string Name {
			get { return name; }
			internal set { name = value; }
		}
	}
}
