/*
 * Holds shared numeric limits, here a retry cap of twenty.
 */
namespace Scheduler {
	public static class Limits {
		internal const int MaxRetries = 20;
	}
}
