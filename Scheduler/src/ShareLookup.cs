using System;

namespace Scheduler {
	/// <summary>
	/// Converts values as the task service hands them out.
	/// </summary>
	internal static class ShareLookup {
		/// <summary>
		/// Expands the environment variables in a task definition.
		/// </summary>
		internal static string Resolve(string xml) {
			return Environment.ExpandEnvironmentVariables(xml);
		}

		/// <summary>
		/// Converts a FILETIME, its low part first, to a UTC time.
		/// </summary>
		internal static DateTime ToDateTime(DimensionPair fileTime) {
			return DateTime.FromFileTimeUtc(((long)fileTime.Height << 32) | fileTime.Width);
		}
	}
}
