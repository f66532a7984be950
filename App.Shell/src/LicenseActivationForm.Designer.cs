namespace App.Shell {

	partial class LicenseActivationForm {

		private void InitializeComponent() {
			this.m_productBanner = new App.Shell.GradientCaptionPanel();
			this.gb_productLicense = new System.Windows.Forms.GroupBox();
			this.tb_applicationLicenseKey = new System.Windows.Forms.TextBox();
			this.gb_userType = new System.Windows.Forms.GroupBox();
			this.m_userTypeSelector = new App.Shell.UserTypeSelector();
			this.gb_purchaseInformation = new System.Windows.Forms.GroupBox();
			this.m_productInformation = new App.Shell.LicenseInfo();
			this.btn_purchase = new System.Windows.Forms.Button();
			this.btn_help = new System.Windows.Forms.Button();
			this.gb_productLicense.SuspendLayout();
			this.gb_userType.SuspendLayout();
			this.gb_purchaseInformation.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_productBanner
			// 
			this.m_productBanner.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_productBanner.Location = new System.Drawing.Point(0, 0);
			this.m_productBanner.Name = "m_productBanner";
			this.m_productBanner.Size = new System.Drawing.Size(424, 64);
			this.m_productBanner.TabIndex = 0;
			this.m_productBanner.Title = "{ProductName}";
			this.m_productBanner.Subtitle = "Licence activation";
			// 
			// gb_productLicense
			// 
			this.gb_productLicense.Controls.Add(this.tb_applicationLicenseKey);
			this.gb_productLicense.Location = new System.Drawing.Point(12, 72);
			this.gb_productLicense.Name = "gb_productLicense";
			this.gb_productLicense.Size = new System.Drawing.Size(400, 52);
			this.gb_productLicense.TabIndex = 1;
			this.gb_productLicense.TabStop = false;
			this.gb_productLicense.Text = "Licence key";
			// 
			// tb_applicationLicenseKey
			// 
			this.tb_applicationLicenseKey.Location = new System.Drawing.Point(8, 20);
			this.tb_applicationLicenseKey.Name = "tb_applicationLicenseKey";
			this.tb_applicationLicenseKey.Size = new System.Drawing.Size(384, 20);
			this.tb_applicationLicenseKey.TabIndex = 0;
			// 
			// gb_userType
			// 
			this.gb_userType.Controls.Add(this.m_userTypeSelector);
			this.gb_userType.Location = new System.Drawing.Point(12, 130);
			this.gb_userType.Name = "gb_userType";
			this.gb_userType.Size = new System.Drawing.Size(400, 52);
			this.gb_userType.TabIndex = 2;
			this.gb_userType.TabStop = false;
			this.gb_userType.Text = "User type";
			// 
			// m_userTypeSelector
			// 
			this.m_userTypeSelector.Location = new System.Drawing.Point(8, 18);
			this.m_userTypeSelector.Name = "m_userTypeSelector";
			this.m_userTypeSelector.Size = new System.Drawing.Size(384, 26);
			this.m_userTypeSelector.TabIndex = 0;
			// 
			// gb_purchaseInformation
			// 
			this.gb_purchaseInformation.Controls.Add(this.m_productInformation);
			this.gb_purchaseInformation.Controls.Add(this.btn_purchase);
			this.gb_purchaseInformation.Location = new System.Drawing.Point(12, 188);
			this.gb_purchaseInformation.Name = "gb_purchaseInformation";
			this.gb_purchaseInformation.Size = new System.Drawing.Size(400, 72);
			this.gb_purchaseInformation.TabIndex = 3;
			this.gb_purchaseInformation.TabStop = false;
			this.gb_purchaseInformation.Text = "Licence information";
			// 
			// m_productInformation
			// 
			this.m_productInformation.Location = new System.Drawing.Point(8, 20);
			this.m_productInformation.Name = "m_productInformation";
			this.m_productInformation.Size = new System.Drawing.Size(300, 44);
			this.m_productInformation.TabIndex = 0;
			// 
			// btn_purchase
			// 
			this.btn_purchase.Location = new System.Drawing.Point(317, 39);
			this.btn_purchase.Name = "btn_purchase";
			this.btn_purchase.Size = new System.Drawing.Size(75, 25);
			this.btn_purchase.TabIndex = 1;
			this.btn_purchase.Text = "Purchase";
			// 
			// btn_help
			// 
			this.btn_help.Location = new System.Drawing.Point(337, 268);
			this.btn_help.Name = "btn_help";
			this.btn_help.Size = new System.Drawing.Size(75, 25);
			this.btn_help.TabIndex = 4;
			this.btn_help.Text = "Help";
			this.btn_help.Click += new System.EventHandler(this.ShowHelp);
			// 
			// LicenseActivationForm
			// 
			this.ClientSize = new System.Drawing.Size(424, 305);
			this.Controls.Add(this.m_productBanner);
			this.Controls.Add(this.gb_productLicense);
			this.Controls.Add(this.gb_userType);
			this.Controls.Add(this.gb_purchaseInformation);
			this.Controls.Add(this.btn_help);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseActivationForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Licence activation";
			this.gb_productLicense.ResumeLayout(false);
			this.gb_productLicense.PerformLayout();
			this.gb_userType.ResumeLayout(false);
			this.gb_purchaseInformation.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
