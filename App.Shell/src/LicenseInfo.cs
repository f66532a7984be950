using System;

namespace App.Shell {
	/// <summary>
	/// Shows the product's name and the status of its licence.
	/// </summary>
	public sealed partial class LicenseInfo : BaseControl {
		public LicenseInfo() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			if (!StartupOptions.IsDesignMode) {
				m_productLabel.Text = ApplicationServices.ProductInformation.ProductName;
			}
		}
	}
}
