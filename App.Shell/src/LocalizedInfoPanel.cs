using System;
using System.Windows.Forms;

namespace App.Shell {
	public partial class LocalizedInfoPanel : BaseForm, IInfoPanel, ILocalizable {
		System.ComponentModel.IContainer components;
		protected Button closeButton;
		protected GradientCaptionPanel headerPanel;
		protected Label nameLabel;
		protected Label versionLabel;
		protected Label companyLabel;
		protected Label dateLabel;
		protected LinkLabel websiteLink;
		protected Label priceLabel;
		protected Label typeLabel;
		protected Label expiryLabel;
		protected Label statusLabel;
		protected Label keyLabel;
		protected Label userLabel;
		protected Label emailLabel;
		protected Label supportLabel;
		protected StatusPanel statusPanel;
		protected Button renewButton;
		protected Label noteLabel;

		public LocalizedInfoPanel() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Localization runs after base load so the designer-set texts are already in place. Each
		/// text is used as the lookup key and replaced by its translation. Labels not listed, such as
		/// price, type, expiry and status, keep their texts.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The designer has no application services, so localization is skipped there.
			if (!StartupOptions.IsDesignMode) {
				var localizer = ApplicationServices;
				Text = localizer.Localize(Text);
				nameLabel.Text = localizer.Localize(nameLabel.Text);
				dateLabel.Text = localizer.Localize(dateLabel.Text);
				versionLabel.Text = localizer.Localize(versionLabel.Text);
				companyLabel.Text = localizer.Localize(companyLabel.Text);
				websiteLink.Text = localizer.Localize(websiteLink.Text);
				keyLabel.Text = localizer.Localize(keyLabel.Text);
				userLabel.Text = localizer.Localize(userLabel.Text);
				emailLabel.Text = localizer.Localize(emailLabel.Text);
				supportLabel.Text = localizer.Localize(supportLabel.Text);
				noteLabel.Text = localizer.Localize(noteLabel.Text);
			}
		}
	}
}
