namespace App.Shell {

	partial class ActivationPanel {

		private void InitializeComponent() {
			this.headerPanel = new App.Shell.GradientCaptionPanel();
			this.logoBox = new System.Windows.Forms.PictureBox();
			this.statusPanel = new App.Shell.StatusPanel();
			this.helpLink = new System.Windows.Forms.LinkLabel();
			this.primaryButton = new System.Windows.Forms.Button();
			this.secondaryButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
			this.SuspendLayout();
			// 
			// headerPanel
			// 
			this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerPanel.Location = new System.Drawing.Point(0, 0);
			this.headerPanel.Name = "headerPanel";
			this.headerPanel.Size = new System.Drawing.Size(434, 64);
			this.headerPanel.TabIndex = 0;
			this.headerPanel.Title = "{ProductName}";
			this.headerPanel.Subtitle = "Activation";
			// 
			// logoBox
			// 
			this.logoBox.Location = new System.Drawing.Point(12, 76);
			this.logoBox.Name = "logoBox";
			this.logoBox.Size = new System.Drawing.Size(48, 48);
			this.logoBox.TabIndex = 1;
			this.logoBox.TabStop = false;
			// 
			// statusPanel
			// 
			this.statusPanel.Location = new System.Drawing.Point(72, 88);
			this.statusPanel.Name = "statusPanel";
			this.statusPanel.Size = new System.Drawing.Size(350, 24);
			this.statusPanel.TabIndex = 2;
			// 
			// helpLink
			// 
			this.helpLink.Location = new System.Drawing.Point(12, 145);
			this.helpLink.Name = "helpLink";
			this.helpLink.Size = new System.Drawing.Size(100, 20);
			this.helpLink.TabIndex = 5;
			this.helpLink.TabStop = true;
			this.helpLink.Text = "Help";
			this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShowHelp);
			// 
			// primaryButton
			// 
			this.primaryButton.Location = new System.Drawing.Point(266, 140);
			this.primaryButton.Name = "primaryButton";
			this.primaryButton.Size = new System.Drawing.Size(75, 25);
			this.primaryButton.TabIndex = 3;
			this.primaryButton.Text = "Activate";
			// 
			// secondaryButton
			// 
			this.secondaryButton.Location = new System.Drawing.Point(347, 140);
			this.secondaryButton.Name = "secondaryButton";
			this.secondaryButton.Size = new System.Drawing.Size(75, 25);
			this.secondaryButton.TabIndex = 4;
			this.secondaryButton.Text = "Later";
			// 
			// ActivationPanel
			// 
			this.ClientSize = new System.Drawing.Size(434, 177);
			this.Controls.Add(this.headerPanel);
			this.Controls.Add(this.logoBox);
			this.Controls.Add(this.statusPanel);
			this.Controls.Add(this.helpLink);
			this.Controls.Add(this.primaryButton);
			this.Controls.Add(this.secondaryButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ActivationPanel";
			this.Text = "Activation";
			((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
