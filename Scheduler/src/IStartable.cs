/*
 * Contract for objects started by one parameterless Start call.
 */
namespace Scheduler {
	public interface IStartable {
		void Start();
	}
}
