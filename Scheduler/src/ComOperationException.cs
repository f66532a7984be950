using System.Runtime.InteropServices;
using Scheduler;

namespace Scheduler {
	/// <summary>
	/// Provides event information about a COM error raised while working with a task.
	/// </summary>
	public sealed class ComOperationException : TaskEventArgs {
		/// <summary>
		/// Contains the COM exception that occurred.
		/// </summary>
		private COMException exception;

		/// <summary>
		/// Contains the location where the exception occurred.
		/// </summary>
		private string location;

		/// <summary>
		/// Initializes a new instance of the ComOperationException class.
		/// </summary>
		/// <param name="task">The task the error relates to.</param>
		/// <param name="error">The COM exception that occurred.</param>
		/// <param name="errorLocation">The location where the exception occurred.</param>
		internal ComOperationException(ScheduledTask task, COMException error, string errorLocation) : base(task) {
			// The location is kept as given and may be null; only the exception supplies the
			// message and code.
			location = errorLocation;
			exception = error;
		}

		/// <summary>
		/// Gets a message that describes the current exception.
		/// </summary>
		public string ErrorMessage {
			// Reads straight from the wrapped exception, so a null error passed to the constructor
			// fails here rather than at construction.
			get { return exception.Message; }
		}

		/// <summary>
		/// Gets the location where the exception occurred.
		/// </summary>
		public string Location {
			get { return location; }
		}

		/// <summary>
		/// Gets the HRESULT of the error.
		/// </summary>
		public int ComErrorCode {
			// This is the raw HRESULT; failure codes are negative when read as a signed int.
			get { return exception.ErrorCode; }
		}
	}
}
