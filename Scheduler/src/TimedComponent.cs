/*
 * TimedComponent exposes TimedComponentBase as an IComponent. It supplies a default
 * TimestampSource and a default dispose-callback timeout whenever the caller omits them, and it
 * sets a resource-text instance name. Disposed uses lock-free subscription, and Dispose raises
 * that event for the current handlers.
 */
using System;
using System.ComponentModel;

namespace Scheduler {
	public sealed partial class TimedComponent : TimedComponentBase, IComponent, IDisposable {
		/// <summary>
		/// This is set once by the static constructor, before any instance exists, and is shared by
		/// every constructor call that omits a timeout.
		/// </summary>
		private static TimeSpan defaultTimeout;

		private string instanceName;

		private EventHandler disposeHandlers;

		private ISite site;

		static TimedComponent() {
			// The resource number is read as milliseconds; for example, 1500 becomes a 1.5-second
			// timeout.
			defaultTimeout = TimeSpan.FromMilliseconds(ResourceText.GetNumber(2832));
		}

		public TimedComponent() : this(new TimestampSource()) {
		}

		public TimedComponent(TimeSpan waitForCallbackOnDisposeTimeout) : this(new TimestampSource(), waitForCallbackOnDisposeTimeout) {
		}

		public TimedComponent(SourceBase environment) : this(environment, defaultTimeout) {
		}

		/// <summary>
		/// Every other constructor ends here, so the timeout always reaches TimedComponentBase and
		/// the name is always set.
		/// </summary>
		public TimedComponent(SourceBase environment, TimeSpan waitForCallbackOnDisposeTimeout) : base(environment, waitForCallbackOnDisposeTimeout) {
			this.instanceName = ResourceText.GetString(2840);
		}

		public event EventHandler Disposed {
			add {
				EventHandler eventHandler = this.disposeHandlers;
				EventHandler eventHandler2;
				// The loop repeats until CompareExchange finds the list unchanged since it was
				// read, so concurrent add or remove calls never overwrite each other.
				do {
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposeHandlers, value2, eventHandler2);
				} while (eventHandler != eventHandler2);
			}
			remove {
				EventHandler eventHandler = this.disposeHandlers;
				EventHandler eventHandler2;
				do {
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposeHandlers, value2, eventHandler2);
				} while (eventHandler != eventHandler2);
			}
		}

		public ISite Site {
			get {
				return this.site;
			}

			set {
				this.site = value;
			}
		}

		/// <summary>
		/// Raises Disposed.
		/// </summary>
		public void Dispose() {
			// The local copy stops a concurrent removal of the last handler from turning the call
			// into a null invocation after the check.
			EventHandler handler = this.disposeHandlers;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		private sealed class LockHandle {
			public LockHandle() {
			}
		}

		private sealed class ResetHandle {
			public ResetHandle() {
			}
		}
	}
}
