using System;

namespace Scheduler {
	/// <summary>
	/// Base of the components that wait for pending callbacks when they are disposed.
	/// </summary>
	public abstract class TimedComponentBase : ComponentBase {
		/// <summary>
		/// Contains how long Dispose waits for a pending callback.
		/// </summary>
		private TimeSpan disposeTimeout;

		/// <summary>
		/// Initializes a new instance of the TimedComponentBase class.
		/// </summary>
		/// <param name="source">The environment.</param>
		/// <param name="waitForCallbackOnDisposeTimeout">How long Dispose waits for a pending callback.</param>
		protected TimedComponentBase(SourceBase source, TimeSpan waitForCallbackOnDisposeTimeout) : base(source) {
			disposeTimeout = waitForCallbackOnDisposeTimeout;
		}

		/// <summary>
		/// Gets how long Dispose waits for a pending callback.
		/// </summary>
		public TimeSpan DisposeTimeout {
			get { return disposeTimeout; }
		}
	}
}
