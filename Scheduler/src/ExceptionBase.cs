using System;
using System.ComponentModel;

namespace Scheduler {
	/// <summary>
	/// Base of the library's exceptions; the message is a format filled with its values.
	/// </summary>
	public abstract class ExceptionBase : Exception {
		/// <summary>
		/// Initializes a new instance of the ExceptionBase class.
		/// </summary>
		/// <param name="format">The message, or its format when values are given.</param>
		/// <param name="args">The values for the format.</param>
		protected ExceptionBase(string format, params object[] args) : base(args.Length == 0 ? format : string.Format(format, args)) {
		}

		/// <summary>
		/// Gets the system's description of a Win32 error code.
		/// </summary>
		/// <param name="errorCode">The error code.</param>
		protected static string DescribeError(int errorCode) {
			return new Win32Exception(errorCode).Message;
		}
	}
}
