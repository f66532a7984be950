using System;

namespace Scheduler {
	/// <summary>
	/// A folder of the task service.
	/// </summary>
	public sealed class TaskFolder {
		/// <summary>
		/// Contains the service the folder belongs to.
		/// </summary>
		private TaskService service;

		/// <summary>
		/// Initializes a new instance of the TaskFolder class.
		/// </summary>
		/// <param name="owner">The service the folder belongs to.</param>
		internal TaskFolder(TaskService owner) {
			service = owner;
		}

		/// <summary>
		/// Gets the tasks held in the folder, read from the provider on every access.
		/// </summary>
		public ScheduledTask[] Tasks {
			get {
				IShareDescriptor[] descriptors;
				service.Connection.GetTasks(out descriptors);
				return Array.ConvertAll(descriptors, descriptor => new ScheduledTask(service, descriptor));
			}
		}
	}
}
