namespace App.Shell {

    /// <summary>
    /// An item with a text.
    /// </summary>
    public interface IHasText {

        /// <summary>
        /// Get-only, so an inherited read-write Control.Text property can implement it.
        /// </summary>
        string Text {
            get;
        }
    }

    public interface IPanelContent {
    }

    public interface ILocalizable {
    }

    public interface IActivatable {
    }

    public interface ILicenseForm {
    }

    public interface IInfoPanel {
    }

    public interface ISettingsCapable {
    }
}
