using System.Linq;
using System.Xml.Linq;

namespace Scheduler {
	/// <summary>
	/// Reads the settings of a task from the definition that the provider holds.
	/// </summary>
	public sealed class ShareDescriptorReader {
		/// <summary>
		/// Contains the provider object.
		/// </summary>
		private IShareDescriptor descriptor;

		/// <summary>
		/// Initializes a new instance of the ShareDescriptorReader class.
		/// </summary>
		/// <param name="provider">The provider object.</param>
		internal ShareDescriptorReader(IShareDescriptor provider) {
			descriptor = provider;
		}

		/// <summary>
		/// Gets the value of a setting, or null when the definition does not set it.
		/// </summary>
		/// <param name="name">The name of the setting.</param>
		public string this[string name] {
			get {
				// The definition is read on every access, so the value follows the provider.
				string xml;
				descriptor.GetName(out xml);
				XElement setting = XDocument.Parse(xml).Descendants()
					.Where(e => e.Name.LocalName == "Settings")
					.Elements().FirstOrDefault(e => e.Name.LocalName == name);
				return setting == null ? null : setting.Value;
			}
		}
	}
}
