using System.Windows.Forms;

namespace App.Shell {
	public sealed partial class ComponentHostControl : UserControl {
		/// <summary>
		/// Designer container for child components, released on explicit disposal.
		/// </summary>
		System.ComponentModel.IContainer components;

		public ComponentHostControl() {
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
	}
}
