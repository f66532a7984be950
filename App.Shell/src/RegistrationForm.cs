using System.Windows.Forms;

namespace App.Shell {
	public sealed partial class RegistrationForm : BaseForm, ILicenseForm, ILocalizable {
		System.ComponentModel.IContainer components;
		private Button okButton;
		private Button cancelButton;
		private GradientCaptionPanel bannerPanel;
		private GroupBox userTypeGroup;
		private UserTypeSelector userTypeSelector;
		private GroupBox licenseKeyGroup;
		private TextBox licenseKeyTextBox;
		private GroupBox licenseInfoGroup;
		private LicenseInfo licenseInfo;

		/// <summary>
		/// Fields are null until InitializeComponent builds the controls.
		/// </summary>
		public RegistrationForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Releases designer components only on explicit disposal.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
