namespace Scheduler {
	/// <summary>
	/// Base class of a task trigger.
	/// </summary>
	public abstract class TaskTrigger {
		/// <summary>
		/// Contains the task the trigger is attached to.
		/// </summary>
		private ScheduledTask task;

		/// <summary>
		/// Gets the kind of the trigger.
		/// </summary>
		public abstract Direction Kind {
			get;
		}

		/// <summary>
		/// Gets the expression of the trigger.
		/// </summary>
		public abstract string Expression {
			get;
		}

		/// <summary>
		/// Gets the delay of the trigger.
		/// </summary>
		public abstract ToggleState Delay {
			get;
		}

		/// <summary>
		/// Gets a value indicating whether the trigger is enabled.
		/// </summary>
		public abstract bool IsEnabled {
			get;
		}

		/// <summary>
		/// Attaches the trigger to a task.
		/// </summary>
		/// <param name="target">The task.</param>
		public abstract void Attach(ScheduledTask target);

		/// <summary>
		/// Detaches the trigger.
		/// </summary>
		public abstract void Detach();

		/// <summary>
		/// Gets or sets the task associated.
		/// </summary>
		public ScheduledTask Task {
			// The setter does not call Attach or Detach; keeping it consistent is up to the
			// caller.
			get { return task; }
			set { task = value; }
		}
	}
}
