using System.Windows.Forms;

namespace App.Shell {

    /// <summary>
    /// Base of the forms that host components.
    /// </summary>
    public class BaseHostForm : Form {
    }

    /// <summary>
    /// Base of the holders of user interface services.
    /// </summary>
    public class UiServicesBase {
    }

    /// <summary>
    /// Base of the hosts: holds the context, plug-in loader, block registry and event sink it was
    /// given.
    /// </summary>
    public class HostBase {

        public HostBase(IHostContext context, IPluginLoader pluginLoader, IBlockRegistry blockRegistry, IEventSink eventSink) {
            this.Context = context;
            this.PluginLoader = pluginLoader;
            this.BlockRegistry = blockRegistry;
            this.EventSink = eventSink;
        }

        public IHostContext Context {
            get;
            private set;
        }

        public IPluginLoader PluginLoader {
            get;
            private set;
        }

        public IBlockRegistry BlockRegistry {
            get;
            private set;
        }

        public IEventSink EventSink {
            get;
            private set;
        }
    }
}
