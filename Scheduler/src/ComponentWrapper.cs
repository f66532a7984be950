/*
 * Exposes ComponentBase as an IComponent. The constructors set a resource-text display name and no
 * owner, and the parameterless one supplies a new TimestampSource. Site simply stores whatever is
 * assigned. Dispose raises Disposed for the handlers present at that moment.
 */
using System;
using System.ComponentModel;

namespace Scheduler {
	public sealed partial class ComponentWrapper : ComponentBase, IComponent, IDisposable {
		private string displayName;

		private IContainer owner;

		private EventHandler disposeEventHandlers;

		private ISite site;

		public ComponentWrapper() : this(new TimestampSource()) {
		}

		public ComponentWrapper(SourceBase environment) : base(environment) {
			this.displayName = ResourceText.GetString(3352);
			this.owner = null;
		}

		public event EventHandler Disposed {
			add {
				EventHandler eventHandler = this.disposeEventHandlers;
				EventHandler eventHandler2;
				// Retries if another thread changed the handler list between the read and
				// CompareExchange, so concurrent subscribers do not drop each other's handlers;
				// the loop ends once the swap finds the value it expected.
				do {
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposeEventHandlers, value2, eventHandler2);
				} while (eventHandler != eventHandler2);
			}
			remove {
				EventHandler eventHandler = this.disposeEventHandlers;
				EventHandler eventHandler2;
				do {
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposeEventHandlers, value2, eventHandler2);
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
			// Taking a local copy first means a concurrent unsubscribe that empties the field
			// cannot cause a null call after the check.
			EventHandler handler = this.disposeEventHandlers;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		private sealed class HandleToken {
			public HandleToken() {
			}
		}
	}
}
