namespace App.Shell {

	partial class LocalizedInfoPanel {

		private void InitializeComponent() {
			this.headerPanel = new App.Shell.GradientCaptionPanel();
			this.nameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.companyLabel = new System.Windows.Forms.Label();
			this.dateLabel = new System.Windows.Forms.Label();
			this.websiteLink = new System.Windows.Forms.LinkLabel();
			this.keyLabel = new System.Windows.Forms.Label();
			this.userLabel = new System.Windows.Forms.Label();
			this.emailLabel = new System.Windows.Forms.Label();
			this.supportLabel = new System.Windows.Forms.Label();
			this.priceLabel = new System.Windows.Forms.Label();
			this.typeLabel = new System.Windows.Forms.Label();
			this.expiryLabel = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.noteLabel = new System.Windows.Forms.Label();
			this.statusPanel = new App.Shell.StatusPanel();
			this.renewButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// headerPanel
			// 
			this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerPanel.Location = new System.Drawing.Point(0, 0);
			this.headerPanel.Name = "headerPanel";
			this.headerPanel.Size = new System.Drawing.Size(464, 64);
			this.headerPanel.TabIndex = 0;
			this.headerPanel.Title = "{ProductName}";
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(12, 76);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(214, 20);
			this.nameLabel.TabIndex = 1;
			this.nameLabel.Text = "{ProductName}";
			// 
			// versionLabel
			// 
			this.versionLabel.Location = new System.Drawing.Point(238, 76);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(214, 20);
			this.versionLabel.TabIndex = 2;
			this.versionLabel.Text = "Version";
			// 
			// companyLabel
			// 
			this.companyLabel.Location = new System.Drawing.Point(12, 100);
			this.companyLabel.Name = "companyLabel";
			this.companyLabel.Size = new System.Drawing.Size(214, 20);
			this.companyLabel.TabIndex = 3;
			this.companyLabel.Text = "Company";
			// 
			// dateLabel
			// 
			this.dateLabel.Location = new System.Drawing.Point(238, 100);
			this.dateLabel.Name = "dateLabel";
			this.dateLabel.Size = new System.Drawing.Size(214, 20);
			this.dateLabel.TabIndex = 4;
			this.dateLabel.Text = "Date";
			// 
			// websiteLink
			// 
			this.websiteLink.Location = new System.Drawing.Point(12, 124);
			this.websiteLink.Name = "websiteLink";
			this.websiteLink.Size = new System.Drawing.Size(214, 20);
			this.websiteLink.TabIndex = 5;
			this.websiteLink.Text = "Website";
			// 
			// keyLabel
			// 
			this.keyLabel.Location = new System.Drawing.Point(238, 124);
			this.keyLabel.Name = "keyLabel";
			this.keyLabel.Size = new System.Drawing.Size(214, 20);
			this.keyLabel.TabIndex = 6;
			this.keyLabel.Text = "Licence key";
			// 
			// userLabel
			// 
			this.userLabel.Location = new System.Drawing.Point(12, 148);
			this.userLabel.Name = "userLabel";
			this.userLabel.Size = new System.Drawing.Size(214, 20);
			this.userLabel.TabIndex = 7;
			this.userLabel.Text = "User";
			// 
			// emailLabel
			// 
			this.emailLabel.Location = new System.Drawing.Point(238, 148);
			this.emailLabel.Name = "emailLabel";
			this.emailLabel.Size = new System.Drawing.Size(214, 20);
			this.emailLabel.TabIndex = 8;
			this.emailLabel.Text = "E-mail";
			// 
			// supportLabel
			// 
			this.supportLabel.Location = new System.Drawing.Point(12, 172);
			this.supportLabel.Name = "supportLabel";
			this.supportLabel.Size = new System.Drawing.Size(214, 20);
			this.supportLabel.TabIndex = 9;
			this.supportLabel.Text = "Support";
			// 
			// priceLabel
			// 
			this.priceLabel.Location = new System.Drawing.Point(238, 172);
			this.priceLabel.Name = "priceLabel";
			this.priceLabel.Size = new System.Drawing.Size(214, 20);
			this.priceLabel.TabIndex = 10;
			this.priceLabel.Text = "Price";
			// 
			// typeLabel
			// 
			this.typeLabel.Location = new System.Drawing.Point(12, 196);
			this.typeLabel.Name = "typeLabel";
			this.typeLabel.Size = new System.Drawing.Size(214, 20);
			this.typeLabel.TabIndex = 11;
			this.typeLabel.Text = "Type";
			// 
			// expiryLabel
			// 
			this.expiryLabel.Location = new System.Drawing.Point(238, 196);
			this.expiryLabel.Name = "expiryLabel";
			this.expiryLabel.Size = new System.Drawing.Size(214, 20);
			this.expiryLabel.TabIndex = 12;
			this.expiryLabel.Text = "Expires";
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point(12, 220);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(214, 20);
			this.statusLabel.TabIndex = 13;
			this.statusLabel.Text = "Status";
			// 
			// noteLabel
			// 
			this.noteLabel.Location = new System.Drawing.Point(12, 244);
			this.noteLabel.Name = "noteLabel";
			this.noteLabel.Size = new System.Drawing.Size(440, 20);
			this.noteLabel.TabIndex = 14;
			this.noteLabel.Text = "Note";
			// 
			// statusPanel
			// 
			this.statusPanel.Location = new System.Drawing.Point(12, 268);
			this.statusPanel.Name = "statusPanel";
			this.statusPanel.Size = new System.Drawing.Size(440, 24);
			this.statusPanel.TabIndex = 15;
			// 
			// renewButton
			// 
			this.renewButton.Location = new System.Drawing.Point(296, 304);
			this.renewButton.Name = "renewButton";
			this.renewButton.Size = new System.Drawing.Size(75, 25);
			this.renewButton.TabIndex = 16;
			this.renewButton.Text = "Renew";
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(377, 304);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 25);
			this.closeButton.TabIndex = 17;
			this.closeButton.Text = "Close";
			// 
			// LocalizedInfoPanel
			// 
			this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(464, 341);
			this.Controls.Add(this.headerPanel);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.companyLabel);
			this.Controls.Add(this.dateLabel);
			this.Controls.Add(this.websiteLink);
			this.Controls.Add(this.keyLabel);
			this.Controls.Add(this.userLabel);
			this.Controls.Add(this.emailLabel);
			this.Controls.Add(this.supportLabel);
			this.Controls.Add(this.priceLabel);
			this.Controls.Add(this.typeLabel);
			this.Controls.Add(this.expiryLabel);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.noteLabel);
			this.Controls.Add(this.statusPanel);
			this.Controls.Add(this.renewButton);
			this.Controls.Add(this.closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "LocalizedInfoPanel";
			this.Text = "About {ProductName}";
			this.ResumeLayout(false);
		}
	}
}
