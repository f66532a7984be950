using System.ComponentModel;
using System.Windows.Forms;
using Evlaro.Application;

namespace App.Shell {
	public sealed partial class UserTypeSelector : BaseControl {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton m_noviceRadio;
		private System.Windows.Forms.RadioButton m_expertRadio;
		private System.Windows.Forms.RadioButton m_proRadio;
		private System.Windows.Forms.RadioButton m_personalRadio;

		public UserTypeSelector() {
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
		/// Personal is checked first and is also the result when no button is checked. Because of
		/// this, Personal and "nothing selected" cannot be told apart.
		/// </summary>
		public UserType SelectedUserType {
			get {
				UserType u = UserType.Personal;
				if (m_personalRadio.Checked)
					u = UserType.Personal;
				else if (m_noviceRadio.Checked)
					u = UserType.Novice;
				else if (m_expertRadio.Checked)
					u = UserType.Expert;
				else if (m_proRadio.Checked)
					u = UserType.Pro;
				return u;
			}
			// Checking one radio button in the same container clears the others. Values outside
			// the four known types leave the selection unchanged.
			set {
				switch (value) {
					case UserType.Personal:
						m_personalRadio.Checked = true;
						break;
					case UserType.Novice:
						m_noviceRadio.Checked = true;
						break;
					case UserType.Expert:
						m_expertRadio.Checked = true;
						break;
					case UserType.Pro:
						m_proRadio.Checked = true;
						break;
					default:
						break;
				}
			}
		}
	}
}
