/*
 * Defines the shell's core contracts and the two classes that connect them to the running
 * application. ApplicationInfo is a facade with no fields of its own: each member resolves a
 * service from ComponentRegistry at the moment of the call and forwards to it, so it always
 * follows whatever the registry returns. ShellForm is the main window. Its constructor hooks
 * thread-exception handling, OnLoad runs the system and user licence checks and notifies the
 * startup listener, and OnClosing runs a chain of commands and exit checks before it either shuts
 * the application down or cancels the close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace App.Shell {
    
    /// <summary>
    /// Unknown is zero, so it is the value of a ResultKind field that was never set.
    /// </summary>
    public enum ResultKind {
        
        Unknown = 0,
        
        Success = 1,
        
        Warning = 2,
        
        Failure = 3,
    }
    
    public interface MenuKey : IDisposable {
        
        /// <summary>
        /// Settable so that the owning package can link itself to the key, as ProductPackage.Add
        /// does.
        /// </summary>
        Block Package {
            get;
            set;
        }
        
        string Title {
            get;
        }
        
        ItemBinding[] Items {
            get;
        }
        
        Image Icon {
            get;
        }
        
        bool IsEnabled {
            get;
        }
    }
    
    public interface IApplicationIconProvider {
        
        Icon ApplicationIcon {
            get;
        }
    }
    
    public interface IControlEventBinder {
        
        void BindEvent(Control c, EventHandler handler);
        
        void UnbindEvent(Control c, EventHandler handler);
    }
}
namespace App.Shell {
    
    /// <summary>
    /// Combined is Secondary | Tertiary (16 + 256 = 272) and does not include Primary. Each flag
    /// sits in its own hex nibble (0x1, 0x10, 0x100, and the close behaviours above them).
    /// </summary>
    [Flags()]
    public enum ActivationFlags {
        
        None = 0,
        
        Primary = 1,
        
        Secondary = 16,
        
        Tertiary = 256,
        
        /// <summary>
        /// HasFlag(Combined) is true only when both bits are set: 16 alone gives false, while 272
        /// and 273 both give true.
        /// </summary>
        Combined = 272,
        
        DefaultControlBehaviour = 4096,
        
        CheckStateOnClose = 65536,
        
        Minimize = 1048576,
    }
}
namespace App.Shell {
    
    public sealed class ApplicationInfo : IApplicationServices, IConfigurationServices, IStorageServices, IProductInformationServices, ILicenseServicesProvider, IDiagnosticServices, ISettingsLoader, IBlockRegistry, IEventSink, IHelpServices, IUserInterfaceServices, ICommandServices, IPluginLoader, IApplicationComponent, IApplicationIconProvider {
        
        public ApplicationInfo() {
        }
        
        /// <summary>
        /// Resolved from the registry on every access; AppIcon and the explicit ApplicationIcon
        /// both end here, so the icon is whatever the registered provider returns.
        /// </summary>
        private IApplicationIconProvider IconProvider {
            get {
                return ComponentRegistry.Resolve<IApplicationIconProvider>(null);
            }
        }
        
        public Icon AppIcon {
            get {
                return this.IconProvider.ApplicationIcon;
            }
        }
        
        Icon IApplicationIconProvider.ApplicationIcon {
            get {
                return this.AppIcon;
            }
        }
        
        public ProductInformation ProductInformation {
            get {
                return ComponentRegistry.Resolve<ProductInformation>(null);
            }
        }
        
        /// <summary>
        /// The product information processes the tokens in texts.
        /// </summary>
        public ProductInformation TextTemplateEngine {
            get {
                return this.ProductInformation;
            }
        }
        
        /// <summary>
        /// Fills the product tokens that a text carries.
        /// </summary>
        public string Localize(string text) {
            // TextTemplateEngine returns the same resolved ProductInformation, so this call is
            // ProductInformation.ProcessTokensInString on the text.
            return this.TextTemplateEngine.ProcessTokensInString(text);
        }
        
        /// <summary>
        /// Returns the resolved IBlockRegistry; the two use counts and VerifyLicense below all
        /// forward to it.
        /// </summary>
        public IBlockRegistry LicenseServices {
            get {
                return ComponentRegistry.Resolve<IBlockRegistry>(null);
            }
        }
        
        public int NumberOfUsesBySystem {
            get {
                return this.LicenseServices.NumberOfUsesBySystem;
            }
        }
        
        public int NumberOfUsesByUser {
            get {
                return this.LicenseServices.NumberOfUsesByUser;
            }
        }
        
        public bool VerifyLicense(bool perUser) {
            return this.LicenseServices.VerifyLicense(perUser);
        }
        
        public void DoLicenseNaggingImmediate(bool modal) {
            ComponentRegistry.Resolve<IUserInterfaceServices>(null).DoLicenseNaggingImmediate(modal);
        }
        
        /// <summary>
        /// Both reads and writes go to the resolved IUserInterfaceServices, so this class keeps no
        /// exiting flag of its own.
        /// </summary>
        public bool ApplicationExiting {
            get {
                return ComponentRegistry.Resolve<IUserInterfaceServices>(null).ApplicationExiting;
            }
            set {
                ComponentRegistry.Resolve<IUserInterfaceServices>(null).ApplicationExiting = value;
            }
        }
        
        public bool TryExecute(string commandLine) {
            return ComponentRegistry.Resolve<ICommandServices>(null).TryExecute(commandLine);
        }
        
        public string HelpFile {
            get {
                return ComponentRegistry.Resolve<IHelpServices>(null).HelpFile;
            }
        }
        
        /// <summary>
        /// Creates the settings of the given type, loaded from the user's stored settings.
        /// </summary>
        public Evlaro.Common.Options.ComponentSettings GetSettings(Type settingsType) {
            // Activator.CreateInstance calls the type's public parameterless constructor. A null
            // type, a type without such a constructor, or a type not derived from
            // ComponentSettings throws instead of returning.
            return (Evlaro.Common.Options.ComponentSettings)Activator.CreateInstance(settingsType);
        }
    }
}
namespace App.Shell {
    
    /// <summary>
    /// Main form of the application shell. It nags and verifies the licence when it is loaded
    /// and confirms the exit when it is closed.
    /// </summary>
    public partial class ShellForm : SettingsForm, IApplicationIconProvider, IUserInterfaceServices, ICommandServices {
        
        public event EventHandler Started;
        
        public event EventHandler Stopping;
        
        public event EventHandler Stopped;
        
        public event EventHandler Exiting;
        
        public event EventHandler Exited;
        
        public new event EventHandler<CancelEventArgs> Closing;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ShellForm"/> class.
        /// </summary> 
        public ShellForm() {
            // Application.ThreadException is a static event, so this subscription ties the
            // handler, and with it the form, to the application rather than to the form's own
            // lifetime.
            Application.ThreadException += new ThreadExceptionEventHandler(this.Application_ThreadException);
            this.RegisterExceptionHandlers();
            this.Nagged = false;
            this.OperatorForm = null;
            this.NumberActivations = 0;
        }
        
        /// <summary>
        /// Counts the activation and nags the user the first time the form is activated.
        /// </summary>
        /// <param name="e">The EventArgs.</param>
        protected override void OnActivated(EventArgs e) {
            // The count is increased before base.OnActivated, so Activated handlers already see
            // the new count.
            this.NumberActivations = (this.NumberActivations + 1);
            base.OnActivated(e);
            // Nagged is shared with OnLoad. Once either method sets it, neither one runs its
            // one-time step again.
            if ((this.Nagged == false)) {
                this.Nagged = true;
                this.Application_ThreadException();
            }
        }
        
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The licence checks, the startup notification and the hidden-window nag all run only
            // when licensing is enabled; when DisableLicensing is set, OnStarted is not called.
            if ((StartupOptions.DisableLicensing == false)) {
                // The system use count is compared with a resource value. On a match the immediate
                // system nag runs; otherwise the system verification runs. The user count below
                // follows the same pattern with its own resource value.
                if ((this.ApplicationServices.LicenseServices.NumberOfUsesBySystem == ResourceBlobs.GetInt32(1896))) {
                    this.DoLicenseNaggingImmediateSystem();
                }
                else {
                    this.DoLicenseVerificationSystem();
                }
                if ((this.ApplicationServices.LicenseServices.NumberOfUsesByUser == ResourceBlobs.GetInt32(1900))) {
                    this.DoLicenseNaggingImmediateUser();
                }
                else {
                    this.DoLicenseVerificationUser();
                }
                ComponentRegistry.Resolve<IStartupListener>(null).OnStarted();

                // When the window state matches a resource value or the form is hidden, and no nag
                // has run yet, the application-level nag runs here. The modal flag comes from
                // another resource value, and setting Nagged blocks the later step in OnActivated.
                if ((((int)this.WindowState == ResourceBlobs.GetInt32(1904)) 
                            || (this.Visible == false))) {
                    if ((this.Nagged == false)) {
                        this.Nagged = true;
                        this.ApplicationServices.DoLicenseNaggingImmediate(ResourceBlobs.GetInt32(1912) != 0);
                    }
                }
            }
        }
        
        protected sealed override void OnClosing(CancelEventArgs cancelArgs) {
            // Base handlers run first. If any of them cancels, the exiting flag is cleared and
            // nothing else runs.
            base.OnClosing(cancelArgs);
            if ((cancelArgs.Cancel == true)) {
                this.ApplicationExiting = false;
                return;
            }
            bool applicationExitingTemp = false;
            try {
                // The form is marked as exiting while the sequence runs; the finally block always
                // overwrites this with applicationExitingTemp, whatever path is taken.
                if ((this.ApplicationExiting == false)) {
                    this.ApplicationExiting = true;
                }
                string sessionId = string.Empty;
                // If this first command fails, the close is cancelled. If it succeeds, Closing
                // subscribers run and their cancel value becomes applicationExitingTemp. CheckExit
                // is asked only while that value is still false, and it may set both the value and
                // sessionId.
                if (this.ApplicationServices.TryExecute(MessageResources.GetString(3833))) {
                    this.RaiseClosing(cancelArgs);
                    applicationExitingTemp = cancelArgs.Cancel;
                    if ((applicationExitingTemp == false)) {
                        PackageRegistry.Instance.CheckExit(ref applicationExitingTemp, ref sessionId);
                    }
                    // When the value ends true, a command joined from three resource strings and
                    // sessionId is run. Success leads to Shutdown; failure cancels the close.
                    if (applicationExitingTemp) {
                        IApplicationServices services = this.ApplicationServices;
                        string[] commandParts = new string[] {
                            MessageResources.GetString(3894),
                            sessionId ?? string.Empty,
                            MessageResources.GetString(3973),
                            MessageResources.GetString(4048)
                        };
                        if (services.TryExecute(CommandText.Join(commandParts))) {
                            this.Shutdown(ResourceBlobs.GetInt32(1948) != 0);
                        }
                        else {
                            cancelArgs.Cancel = true;
                        }
                    }
                }
                else {
                    cancelArgs.Cancel = true;
                }
            }
            finally {
                this.ApplicationExiting = applicationExitingTemp;
            }
        }
        
        private int NumberActivations {
            get;
            set;
        }
        
        private bool Nagged {
            get;
            set;
        }
        
        public virtual Icon FormIcon {
            get {
                return this.Icon;
            }
        }
        
        public virtual bool ApplicationExiting {
            get;
            set;
        }
        
        public virtual string Status {
            get;
            set;
        }
        
        /// <summary>
        /// Hides Form.Owner: through a ShellForm reference it returns the form itself, while code
        /// holding a Form reference still sees the base Owner.
        /// </summary>
        public new virtual object Owner {
            get {
                return this;
            }
        }
        
        /// <summary>
        /// Cleans up and disposes of the object.
        /// </summary>
        /// <param name="disposing">If true, free all managed and unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            // m_appSvcs is disposed only on explicit disposal, and before base.Dispose runs.
            if (disposing) {
                if ((m_appSvcs != null)) {
                    m_appSvcs.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
