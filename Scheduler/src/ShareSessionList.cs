namespace Scheduler {
	/// <summary>
	/// The triggers of a task.
	/// </summary>
	public sealed class ShareSessionList {
	}
}
