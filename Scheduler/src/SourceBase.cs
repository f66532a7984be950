namespace Scheduler {
	/// <summary>
	/// Base of the environments that components are created in.
	/// </summary>
	public abstract class SourceBase {
	}
}
