namespace App {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using App.Shell;
    using Evlaro.Application;
    using HelpResource = Evlaro.Common.Tuple<Evlaro.Application.HelpType, string>;

    /// <summary>
    /// Starts the shell: creates the main window and the services, registers them, and runs the
    /// window.
    /// </summary>
    public static class Program {
        [STAThread]
        public static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start());
        }

        /// <summary>
        /// Creates the main window and registers it and the services in the registry.
        /// </summary>
        public static MainForm Start() {
            PackageRegistry registry = PackageRegistry.Instance;
            List<HelpResource> help = new List<HelpResource> { new HelpResource(HelpType.File, Path.Combine(Application.StartupPath, "{ProductName}.html")) };
            registry.Register(new ProductInformation(Application.ProductName, help));
            registry.Register<IBlockRegistry>(new LicenseServices());
            MainForm main = new MainForm();
            registry.Register<IUserInterfaceServices>(main);
            registry.Register<ICommandServices>(main);
            registry.Register<IApplicationIconProvider>(main);
            registry.Register<IStartupListener>(main);
            registry.Register<IHelpServices>(new HelpContext(main, new ApplicationInfo()));
            return main;
        }
    }
}
