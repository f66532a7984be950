using System;

namespace Scheduler {
	/// <summary>
	/// Stores times as seconds since 1970.
	/// </summary>
	internal static class DateTimeEncoder {
		/// <summary>
		/// The time stored as 0.
		/// </summary>
		internal static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Converts a time to seconds since 1970.
		/// </summary>
		internal static uint Encode(DateTime value) {
			return (uint)(value.ToUniversalTime() - Epoch).TotalSeconds;
		}
	}
}
