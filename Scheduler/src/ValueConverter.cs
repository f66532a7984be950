using System;
using System.Linq;

namespace Scheduler {
	/// <summary>
	/// Converts the stored values of a task run.
	/// </summary>
	internal static class ValueConverter {
		/// <summary>
		/// Trims the values and drops the empty ones.
		/// </summary>
		internal static string[] Normalize(string[] values) {
			return values.Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
		}

		/// <summary>
		/// Joins values into one stored string.
		/// </summary>
		internal static string Join(string[] values) {
			return string.Join(",", values);
		}

		/// <summary>
		/// Converts a time stored as seconds since 1970 to a UTC time.
		/// </summary>
		internal static DateTime ToDateTime(uint seconds) {
			return DateTimeEncoder.Epoch.AddSeconds(seconds);
		}
	}
}
