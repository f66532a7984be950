using System;
using System.Windows.Forms;

namespace App.Shell {
	public sealed partial class StatusPanel : BaseControl {
		System.ComponentModel.IContainer components;
		private Label m_statusLabel;

		public StatusPanel() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Shows whether the licence services verify the licence.
		/// </summary>
		internal void UpdateStatus() {
			m_statusLabel.Text = ApplicationServices.LicenseServices.VerifyLicense(false) ? Strings.Licensed : Strings.NotLicensed;
		}

		/// <summary>
		/// The status is read once at load and again only on explicit UpdateStatus calls. This is
		/// skipped in the designer, where services are absent.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			if (!StartupOptions.IsDesignMode) {
				UpdateStatus();
			}
		}
	}
}
