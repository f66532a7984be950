using System.Windows.Forms;
using System.ComponentModel;

namespace App.Shell {
	public sealed partial class LicenseActivationForm : BaseForm, IActivatable, ILocalizable {
		System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gb_purchaseInformation;
		private System.Windows.Forms.GroupBox gb_productLicense;
		private System.Windows.Forms.TextBox tb_applicationLicenseKey;
		private System.Windows.Forms.Button btn_help;
		private System.Windows.Forms.Button btn_purchase;
		private LicenseInfo m_productInformation;
		private GradientCaptionPanel m_productBanner;
		private System.Windows.Forms.GroupBox gb_userType;
		private UserTypeSelector m_userTypeSelector;

		/// <summary>
		/// Controls are created in InitializeComponent. The license, user-type and banner fields
		/// are null before this runs.
		/// </summary>
		public LicenseActivationForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Only managed disposal releases the designer container. The finalizer path leaves it to
		/// the base.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
    }
}
