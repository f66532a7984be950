namespace Scheduler {
	/// <summary>
	/// A session on the task service.
	/// </summary>
	public sealed class ServiceSession {
	}
}
