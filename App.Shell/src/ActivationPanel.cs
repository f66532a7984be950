using System.Windows.Forms;

namespace App.Shell {
	public partial class ActivationPanel : BaseForm, IPanelContent, ILocalizable {
		System.ComponentModel.IContainer components;
		protected GradientCaptionPanel headerPanel;
		protected Button primaryButton;
		protected Button secondaryButton;
		protected LinkLabel helpLink;
		protected StatusPanel statusPanel;
		protected PictureBox logoBox;

		public ActivationPanel() {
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
		/// Refresh is redirected to re-reading the status panel. The status panel must exist, so
		/// this only works after InitializeComponent.
		/// </summary>
		public override void Refresh() {
			statusPanel.UpdateStatus();
		}
	}
}
