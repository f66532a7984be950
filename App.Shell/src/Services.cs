using System;
using Evlaro.Common.Options;

namespace App.Shell {

    /// <summary>
    /// The services that forms and controls use: licence, commands, token processing, settings.
    /// </summary>
    public interface IApplicationServices {

        IBlockRegistry LicenseServices {
            get;
        }

        ProductInformation TextTemplateEngine {
            get;
        }

        bool ApplicationExiting {
            get;
            set;
        }

        void DoLicenseNaggingImmediate(bool modal);

        bool TryExecute(string commandLine);

        ComponentSettings GetSettings(Type settingsType);
    }

    /// <summary>
    /// The licence services: use counts and verification against the licence server.
    /// </summary>
    public interface IBlockRegistry {

        int NumberOfUsesBySystem {
            get;
        }

        int NumberOfUsesByUser {
            get;
        }

        bool VerifyLicense(bool perUser);
    }

    /// <summary>
    /// The user interface of the application: its licence nag and its exiting state.
    /// </summary>
    public interface IUserInterfaceServices {

        bool ApplicationExiting {
            get;
            set;
        }

        void DoLicenseNaggingImmediate(bool modal);
    }

    /// <summary>
    /// Runs command lines.
    /// </summary>
    public interface ICommandServices {

        bool TryExecute(string commandLine);
    }

    /// <summary>
    /// Finds the help file of the product.
    /// </summary>
    public interface IHelpServices {

        string HelpFile {
            get;
        }
    }

    public interface IProductInformationServices {

        ProductInformation ProductInformation {
            get;
        }
    }

    /// <summary>
    /// Told when the application has started.
    /// </summary>
    public interface IStartupListener {

        void OnStarted();
    }

    public interface IConfigurationServices {
    }

    public interface IStorageServices {
    }

    public interface ILicenseServicesProvider {
    }

    public interface IDiagnosticServices {
    }

    public interface ISettingsLoader {
    }

    public interface IEventSink {
    }

    public interface IPluginLoader {
    }

    public interface IHostContext {
    }

    public interface IApplicationComponent {
    }
}
