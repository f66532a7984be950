/*
 * TimestampSource is a SourceBase that stamps its creation time in UTC and exposes that time
 * read-only through CreatedUtc. Handlers for Updated are added and removed through
 * compare-exchange loops, so concurrent subscriptions keep all their handlers.
 */
using System;

namespace Scheduler {
	public sealed partial class TimestampSource : SourceBase {
		private DateTime createdUtc;

		private EventHandler<UpdatedEventArgs> changeHandlers;

		public TimestampSource() {
			// UtcNow keeps the stamp independent of the machine's time zone and of daylight-saving
			// shifts.
			this.createdUtc = DateTime.UtcNow;
		}

		/// <summary>
		/// Gets the time the source was created, in UTC.
		/// </summary>
		public DateTime CreatedUtc {
			get { return createdUtc; }
		}

		public event EventHandler<UpdatedEventArgs> Updated {
			add {
				EventHandler<UpdatedEventArgs> eventHandler = this.changeHandlers;
				EventHandler<UpdatedEventArgs> eventHandler2;
				do {
					eventHandler2 = eventHandler;
					EventHandler<UpdatedEventArgs> value2 = (EventHandler<UpdatedEventArgs>)Delegate.Combine(eventHandler2, value);
					// This stores the combined list only if the field still holds eventHandler2;
					// otherwise it returns the newer list, and the loop rebuilds from that list.
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<UpdatedEventArgs>>(ref this.changeHandlers, value2, eventHandler2);
				} while (eventHandler != eventHandler2);
			}
			remove {
				EventHandler<UpdatedEventArgs> eventHandler = this.changeHandlers;
				EventHandler<UpdatedEventArgs> eventHandler2;
				do {
					eventHandler2 = eventHandler;
					EventHandler<UpdatedEventArgs> value2 = (EventHandler<UpdatedEventArgs>)Delegate.Remove(eventHandler2, value);
					eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler<UpdatedEventArgs>>(ref this.changeHandlers, value2, eventHandler2);
				} while (eventHandler != eventHandler2);
			}
		}
	}
}
