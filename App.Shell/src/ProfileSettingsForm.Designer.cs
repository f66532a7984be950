namespace App.Shell
{
    partial class ProfileSettingsForm
    {
        private void InitializeComponent() {
            this.captionPanel = new App.Shell.GradientCaptionPanel();
            this.sourceGroupBox = new System.Windows.Forms.GroupBox();
            this.sourceSelector = new App.Shell.SourceSelectorControl();
            this.pathGroupBox = new System.Windows.Forms.GroupBox();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.userTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.userTypeSelector = new App.Shell.UserTypeSelector();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.sourceGroupBox.SuspendLayout();
            this.pathGroupBox.SuspendLayout();
            this.userTypeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // captionPanel
            // 
            this.captionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionPanel.Location = new System.Drawing.Point(0, 0);
            this.captionPanel.Name = "captionPanel";
            this.captionPanel.Size = new System.Drawing.Size(424, 64);
            this.captionPanel.TabIndex = 0;
            this.captionPanel.Title = "Profile";
            // 
            // sourceGroupBox
            // 
            this.sourceGroupBox.Controls.Add(this.sourceSelector);
            this.sourceGroupBox.Location = new System.Drawing.Point(12, 72);
            this.sourceGroupBox.Name = "sourceGroupBox";
            this.sourceGroupBox.Size = new System.Drawing.Size(400, 76);
            this.sourceGroupBox.TabIndex = 1;
            this.sourceGroupBox.TabStop = false;
            this.sourceGroupBox.Text = "Source";
            // 
            // sourceSelector
            // 
            this.sourceSelector.Location = new System.Drawing.Point(8, 20);
            this.sourceSelector.Name = "sourceSelector";
            this.sourceSelector.Size = new System.Drawing.Size(384, 50);
            this.sourceSelector.TabIndex = 0;
            // 
            // pathGroupBox
            // 
            this.pathGroupBox.Controls.Add(this.pathTextBox);
            this.pathGroupBox.Location = new System.Drawing.Point(12, 154);
            this.pathGroupBox.Name = "pathGroupBox";
            this.pathGroupBox.Size = new System.Drawing.Size(400, 52);
            this.pathGroupBox.TabIndex = 2;
            this.pathGroupBox.TabStop = false;
            this.pathGroupBox.Text = "Path";
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(8, 20);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.Size = new System.Drawing.Size(384, 20);
            this.pathTextBox.TabIndex = 0;
            // 
            // userTypeGroupBox
            // 
            this.userTypeGroupBox.Controls.Add(this.userTypeSelector);
            this.userTypeGroupBox.Location = new System.Drawing.Point(12, 212);
            this.userTypeGroupBox.Name = "userTypeGroupBox";
            this.userTypeGroupBox.Size = new System.Drawing.Size(400, 52);
            this.userTypeGroupBox.TabIndex = 3;
            this.userTypeGroupBox.TabStop = false;
            this.userTypeGroupBox.Text = "User type";
            // 
            // userTypeSelector
            // 
            this.userTypeSelector.Location = new System.Drawing.Point(8, 18);
            this.userTypeSelector.Name = "userTypeSelector";
            this.userTypeSelector.Size = new System.Drawing.Size(384, 26);
            this.userTypeSelector.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(256, 272);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(337, 272);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ProfileSettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(424, 309);
            this.Controls.Add(this.captionPanel);
            this.Controls.Add(this.sourceGroupBox);
            this.Controls.Add(this.pathGroupBox);
            this.Controls.Add(this.userTypeGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfileSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "{ProductName} profile";
            this.sourceGroupBox.ResumeLayout(false);
            this.pathGroupBox.ResumeLayout(false);
            this.pathGroupBox.PerformLayout();
            this.userTypeGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
