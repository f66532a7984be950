/*
 * Logging contract covering keyed entries with or without a source, format-string messages at
 * three levels, and Flush.
 */
namespace Scheduler {
	public interface ILogger {
		void Log(string channel, string batch, string key, string value);
		void LogWithSource(string channel, string batch, string key, string value, string source);
		void LogFormat(string template, params object[] @params);
		void Warn(string template, params object[] @params);
		void Error(string template, params object[] @params);
		void Flush();
	}
}
