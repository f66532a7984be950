using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evlaro.Application;
using Evlaro.Common;
using Evlaro.Common.Attributes;
using Evlaro.Common.Integrity;
using Evlaro.Common.Logging;
using Evlaro.Common.Options;
using Evlaro.Common.Queries;

namespace App.Shell
{
    public partial class SettingsForm :  Form 
    {

        #region Constructor

        /// <summary>
        /// Matches the DefaultValues on CloseAction and AutoDetectChildStateChanges, so a new form
        /// saves state and stays open when its close box is pressed, and detects changes in its
        /// controls.
        /// </summary>
        public SettingsForm() {
            CloseAction = ActivationFlags.CheckStateOnClose;
            AutoDetectChildStateChanges = true;
            ApplicationServices = new ApplicationInfo();
        }

        #endregion


        #region Events

        public event EventHandler SettingsChanged;

        #endregion

        #region NonPersistedSettings

        [Category("Behavior")]
        [DefaultValue(ActivationFlags.CheckStateOnClose)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ActivationFlags CloseAction {
            get;
            set;
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual bool AutoDetectChildStateChanges {
            get;
            set;
        }


        [Category("Behavior")]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual bool AutoSaveSettingsOnStateChanged {
            get;
            set;
        }


        [Category("Behavior")]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual bool AutoLocateSettings {
            get;
            set;
        }

        #endregion

        #region ProtectedProperties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected IApplicationServices ApplicationServices { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool Updating { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected virtual ComponentSettings LocatedSettings { get; private set; }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected bool Loaded { get; private set; }

        #endregion


        #region Overrides
        /// <summary>
        /// Runs only at run time. If any step throws, Updating is still cleared, but Loaded stays
        /// false and the exception leaves OnLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!DesignMode) {

                Text = ApplicationServices.TextTemplateEngine.ProcessTokensInString(Text);

                try {
                    Refresh();

                    // auto-detect changes
                    if (AutoDetectChildStateChanges)
                        this.AttachToAllControlsRecursively();


                    // auto-locate
                    if (AutoLocateSettings) {
                        // SingleOrDefault also throws when the class carries more than one
                        // SettingsLocation.
                        var locatedSettingsAttr = GetType().GetCustomAttributes(true).OfType<SettingsLocation>().SingleOrDefault();
                        if (locatedSettingsAttr == null)
                            throw new SettingsLocatorException(Strings.AutoLocateSettingsIsTrueButClassDoesNotHaveSettingsAttribute);
                        LocatedSettings = ApplicationServices.GetSettings(locatedSettingsAttr.SettingsTypeToUse);
                    }

                    FillUI();

                    LoadState();
                } finally {
                    Updating = false;
                }
                Loaded = true;
            }
        }

        public virtual void Refresh() {
            try {
                // Updating is true only while handlers are attached and is cleared even if
                // attaching throws; base.Refresh repaints either way.
                Updating = true;
                this.AttachToAllControlsRecursively();
            } finally {
                Updating = false;
                base.Refresh();
            }
        }



        protected override void OnControlAdded(ControlEventArgs e) {
            if (!DesignMode) {
                AttachToControlRecursively(e.Control);
            }
            base.OnControlAdded(e);

        }

        protected override void OnClosing(CancelEventArgs e) {
            // Unless the application is exiting, any CloseAction other than DefaultControlBehaviour
            // cancels the close. CheckStateOnClose saves first, Minimize minimises it, and any
            // other value just keeps it open. Closing's handlers are told last.
            if (CloseAction != ActivationFlags.DefaultControlBehaviour && !ApplicationServices.ApplicationExiting) {
                e.Cancel = true;
                if (CloseAction == ActivationFlags.CheckStateOnClose)
                    SaveState();

                if (CloseAction == ActivationFlags.Minimize) {
                    WindowState = FormWindowState.Minimized;
                }
            }
            base.OnClosing(e);
        }

        // WM_QUERYENDSESSION
        protected override void WndProc(ref Message msg) {
            if (msg.Msg == 0x0011) {
                // Set before base handling, so code that runs while Windows asks to end the
                // session already sees the flag.
                ApplicationServices.ApplicationExiting = true;
            }
            base.WndProc(ref msg);
        }

        #endregion

        #region StateTracking

        /// <summary>
        /// Attaches the change handler to every control on the form.
        /// </summary>
        private void AttachToAllControlsRecursively() {
            foreach (Control control in Controls)
                AttachToControlRecursively(control);
        }

        /// <summary>
        /// Attaches the change handler to an input control and to all the controls it holds. A
        /// handler attached before is removed first, so attaching again never doubles it.
        /// </summary>
        private void AttachToControlRecursively(Control control) {
            if (control is TextBoxBase) {
                control.TextChanged -= OnChildStateChanged;
                control.TextChanged += OnChildStateChanged;
            }
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null) {
                checkBox.CheckedChanged -= OnChildStateChanged;
                checkBox.CheckedChanged += OnChildStateChanged;
            }
            RadioButton radioButton = control as RadioButton;
            if (radioButton != null) {
                radioButton.CheckedChanged -= OnChildStateChanged;
                radioButton.CheckedChanged += OnChildStateChanged;
            }
            foreach (Control child in control.Controls)
                AttachToControlRecursively(child);
        }

        /// <summary>
        /// A change in a child control of a loaded form raises SettingsChanged, and saves the
        /// state when AutoSaveSettingsOnStateChanged is set.
        /// </summary>
        private void OnChildStateChanged(object sender, EventArgs e) {
            if (!Loaded || Updating || !AutoDetectChildStateChanges)
                return;
            if (SettingsChanged != null)
                SettingsChanged(this, EventArgs.Empty);
            if (AutoSaveSettingsOnStateChanged)
                SaveState();
        }

        /// <summary>
        /// Closes the dialog with the result, whatever the close box would do.
        /// </summary>
        protected void CloseWith(DialogResult result) {
            CloseAction = ActivationFlags.DefaultControlBehaviour;
            DialogResult = result;
        }

        /// <summary>
        /// Derived forms fill their controls here.
        /// </summary>
        protected virtual void FillUI() {
        }

        /// <summary>
        /// Derived forms load the state of their controls here.
        /// </summary>
        protected virtual void LoadState() {
        }

        /// <summary>
        /// Saves the located settings. Derived forms write the state of their controls to them
        /// first.
        /// </summary>
        protected virtual void SaveState() {
            if (LocatedSettings != null)
                LocatedSettings.Save();
        }

        #endregion
    }
}
