using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace App.Shell {

    /// <summary>
    /// The licence nag, the exit sequence, the command line and the exception reports of the main
    /// form.
    /// </summary>
    public partial class ShellForm : IStartupListener {

        private IDisposable m_appSvcs;

        private Form OperatorForm {
            get;
            set;
        }

        public Icon ApplicationIcon {
            get {
                return this.FormIcon;
            }
        }

        void IStartupListener.OnStarted() {
            if (this.Started != null) {
                this.Started(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reports the unhandled exceptions of other threads as those of the UI thread are.
        /// </summary>
        private void RegisterExceptionHandlers() {
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => this.Report(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Reports an unhandled exception of the UI thread; the program keeps running.
        /// </summary>
        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            this.Report(e.Exception);
        }

        private void Report(Exception exception) {
            Console.Error.WriteLine(exception);
            this.Status = exception.Message;
        }

        /// <summary>
        /// The nag: shows the licence activation dialog beside this form, which stays usable.
        /// </summary>
        private void Application_ThreadException() {
            this.DoLicenseNaggingImmediate(false);
        }

        /// <summary>
        /// Raises Closing in the exit sequence, so that its handlers learn of the exit before the
        /// shutdown command runs. They cannot cancel the exit: when one sets Cancel, OnClosing runs
        /// that command without asking CheckExit, and the window stays open.
        /// </summary>
        private void RaiseClosing(CancelEventArgs cancelArgs) {
            if (this.Closing != null) {
                this.Closing(this, cancelArgs);
            }
        }

        private void DoLicenseNaggingImmediateSystem() {
            if (this.Nagged == false) {
                this.Nagged = true;
                this.Application_ThreadException();
            }
        }

        /// <summary>
        /// The user's nag is the system's: shown once, whichever count asks for it first.
        /// </summary>
        private void DoLicenseNaggingImmediateUser() {
            this.DoLicenseNaggingImmediateSystem();
        }

        private void DoLicenseVerificationSystem() {
            if (!this.ApplicationServices.LicenseServices.VerifyLicense(false)) {
                this.DoLicenseNaggingImmediateSystem();
            }
        }

        private void DoLicenseVerificationUser() {
            if (!this.ApplicationServices.LicenseServices.VerifyLicense(true)) {
                this.DoLicenseNaggingImmediateUser();
            }
        }

        /// <summary>
        /// Shows the licence activation dialog, modal or beside this form, unless licensing is
        /// disabled.
        /// </summary>
        public void DoLicenseNaggingImmediate(bool modal) {
            if (StartupOptions.DisableLicensing) {
                return;
            }
            LicenseActivationForm dialog = new LicenseActivationForm();
            if (modal) {
                using (dialog) {
                    dialog.ShowDialog(this);
                }
            }
            else {
                dialog.Show(this);
            }
        }

        /// <summary>
        /// Runs a command line and tells whether it succeeded. A line without a program runs
        /// nothing and succeeds.
        /// </summary>
        public bool TryExecute(string commandLine) {
            string arguments;
            string program = CommandText.Split(commandLine, out arguments);
            if (program.Length == 0) {
                return true;
            }
            try {
                using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false })) {
                    process.WaitForExit();
                    return process.ExitCode == 0;
                }
            }
            catch (Win32Exception) {
                return false;
            }
        }

        /// <summary>
        /// Raises Stopping, Stopped, Exiting and Exited. The closing window then ends the program;
        /// an immediate shutdown ends it at once.
        /// </summary>
        private void Shutdown(bool immediate) {
            foreach (EventHandler handler in new[] { this.Stopping, this.Stopped, this.Exiting, this.Exited }) {
                if (handler != null) {
                    handler(this, EventArgs.Empty);
                }
            }
            if (immediate) {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Runs the action on the UI thread: at once when called there, otherwise through the
        /// window's message queue, waiting for it when asked to.
        /// </summary>
        protected void InvokeOnUIThread(Action action, bool wait) {
            if (!this.InvokeRequired) {
                action();
            }
            else if (wait) {
                this.Invoke(action);
            }
            else {
                this.BeginInvoke(action);
            }
        }
    }
}
