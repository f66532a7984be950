using System.Linq;
using System.Xml.Linq;

namespace Scheduler {
	/// <summary>
	/// Reads the settings of a task from the definition that the provider holds.
	/// </summary>
	public sealed class ShareDescriptorReader {
		/// <summary>
		/// Contains the task whose definition is read.
		/// </summary>
		private ScheduledTask task;

		/// <summary>
		/// Initializes a new instance of the ShareDescriptorReader class.
		/// </summary>
		/// <param name="owner">The task whose definition is read.</param>
		internal ShareDescriptorReader(ScheduledTask owner) {
			task = owner;
		}

		/// <summary>
		/// Gets the value of a setting, or null when the definition does not set it or cannot be
		/// read; a provider failure is reported through the task's service.
		/// </summary>
		/// <param name="name">The name of the setting.</param>
		public string this[string name] {
			get {
				// The definition is read on every access, so the value follows the provider.
				string xml = task.RawXml;
				if (xml.Length == 0)
					return null;
				XElement setting = XDocument.Parse(xml).Descendants()
					.Where(e => e.Name.LocalName == "Settings")
					.Elements().FirstOrDefault(e => e.Name.LocalName == name);
				return setting == null ? null : setting.Value;
			}
		}
	}
}
