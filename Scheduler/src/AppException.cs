/*
 * Sealed exception whose message comes either from a caller's format string or from an error code
 * with optional detail text.
 */
using System;

namespace Scheduler {
	public sealed class AppException : ExceptionBase {
		public AppException(string format, params object[] formatParams) : base(format, formatParams) {
		}

		/// <summary>
		/// Null trailingInfo leaves the detail slot empty; otherwise resource text 5207 is prefixed
		/// to the formatted detail.
		/// </summary>
		public AppException(int errorCode, string trailingInfo, params object[] formatParams) : base(
			(string.Format(
				ResourceLookup.GetString(5192),
				(trailingInfo != null) ? ResourceLookup.GetString(5207) + String.Format(trailingInfo, formatParams) : String.Empty,
				DescribeError(errorCode)))
		) {
		}
	}
}
