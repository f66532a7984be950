/*
 * Declares two sealed wrappers: UiServicesContext keeps the user interface services it is given at
 * construction behind a privately set property, and ShellHost passes its four dependencies
 * unchanged to HostBase.
 */
namespace App.Shell {
	public sealed class UiServicesContext : UiServicesBase {

		private IUserInterfaceServices m_context;

		public UiServicesContext(IUserInterfaceServices context) {
			UserInterfaceServices = context;
		}

		public IUserInterfaceServices UserInterfaceServices {
			get { return m_context; }
			private set { m_context = value; }
		}

	}

	public sealed class ShellHost : HostBase {

		public ShellHost(IHostContext context, IPluginLoader pluginLoader, IBlockRegistry blockRegistry, IEventSink eventSink)
			: base(context, pluginLoader, blockRegistry, eventSink) {
		}

	}
}
