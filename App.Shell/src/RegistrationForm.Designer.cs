namespace App.Shell {

	partial class RegistrationForm {

		private void InitializeComponent() {
			this.bannerPanel = new App.Shell.GradientCaptionPanel();
			this.userTypeGroup = new System.Windows.Forms.GroupBox();
			this.userTypeSelector = new App.Shell.UserTypeSelector();
			this.licenseKeyGroup = new System.Windows.Forms.GroupBox();
			this.licenseKeyTextBox = new System.Windows.Forms.TextBox();
			this.licenseInfoGroup = new System.Windows.Forms.GroupBox();
			this.licenseInfo = new App.Shell.LicenseInfo();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.userTypeGroup.SuspendLayout();
			this.licenseKeyGroup.SuspendLayout();
			this.licenseInfoGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// bannerPanel
			// 
			this.bannerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.bannerPanel.Location = new System.Drawing.Point(0, 0);
			this.bannerPanel.Name = "bannerPanel";
			this.bannerPanel.Size = new System.Drawing.Size(424, 64);
			this.bannerPanel.TabIndex = 0;
			this.bannerPanel.Title = "{ProductName}";
			this.bannerPanel.Subtitle = "Registration";
			// 
			// userTypeGroup
			// 
			this.userTypeGroup.Controls.Add(this.userTypeSelector);
			this.userTypeGroup.Location = new System.Drawing.Point(12, 72);
			this.userTypeGroup.Name = "userTypeGroup";
			this.userTypeGroup.Size = new System.Drawing.Size(400, 52);
			this.userTypeGroup.TabIndex = 1;
			this.userTypeGroup.TabStop = false;
			this.userTypeGroup.Text = "User type";
			// 
			// userTypeSelector
			// 
			this.userTypeSelector.Location = new System.Drawing.Point(8, 18);
			this.userTypeSelector.Name = "userTypeSelector";
			this.userTypeSelector.Size = new System.Drawing.Size(384, 26);
			this.userTypeSelector.TabIndex = 0;
			// 
			// licenseKeyGroup
			// 
			this.licenseKeyGroup.Controls.Add(this.licenseKeyTextBox);
			this.licenseKeyGroup.Location = new System.Drawing.Point(12, 130);
			this.licenseKeyGroup.Name = "licenseKeyGroup";
			this.licenseKeyGroup.Size = new System.Drawing.Size(400, 52);
			this.licenseKeyGroup.TabIndex = 2;
			this.licenseKeyGroup.TabStop = false;
			this.licenseKeyGroup.Text = "Licence key";
			// 
			// licenseKeyTextBox
			// 
			this.licenseKeyTextBox.Location = new System.Drawing.Point(8, 20);
			this.licenseKeyTextBox.Name = "licenseKeyTextBox";
			this.licenseKeyTextBox.Size = new System.Drawing.Size(384, 20);
			this.licenseKeyTextBox.TabIndex = 0;
			// 
			// licenseInfoGroup
			// 
			this.licenseInfoGroup.Controls.Add(this.licenseInfo);
			this.licenseInfoGroup.Location = new System.Drawing.Point(12, 188);
			this.licenseInfoGroup.Name = "licenseInfoGroup";
			this.licenseInfoGroup.Size = new System.Drawing.Size(400, 72);
			this.licenseInfoGroup.TabIndex = 3;
			this.licenseInfoGroup.TabStop = false;
			this.licenseInfoGroup.Text = "Licence information";
			// 
			// licenseInfo
			// 
			this.licenseInfo.Location = new System.Drawing.Point(8, 20);
			this.licenseInfo.Name = "licenseInfo";
			this.licenseInfo.Size = new System.Drawing.Size(384, 44);
			this.licenseInfo.TabIndex = 0;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(256, 268);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(337, 268);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 25);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			// 
			// RegistrationForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(424, 305);
			this.Controls.Add(this.bannerPanel);
			this.Controls.Add(this.userTypeGroup);
			this.Controls.Add(this.licenseKeyGroup);
			this.Controls.Add(this.licenseInfoGroup);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegistrationForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Registration";
			this.userTypeGroup.ResumeLayout(false);
			this.licenseKeyGroup.ResumeLayout(false);
			this.licenseKeyGroup.PerformLayout();
			this.licenseInfoGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
