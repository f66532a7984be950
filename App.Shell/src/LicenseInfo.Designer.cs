namespace App.Shell {

	partial class LicenseInfo {

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label m_productLabel;
		private StatusPanel m_statusPanel;

		private void InitializeComponent() {
			this.m_productLabel = new System.Windows.Forms.Label();
			this.m_statusPanel = new App.Shell.StatusPanel();
			this.SuspendLayout();
			// 
			// m_productLabel
			// 
			this.m_productLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_productLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.m_productLabel.Location = new System.Drawing.Point(0, 0);
			this.m_productLabel.Name = "m_productLabel";
			this.m_productLabel.Size = new System.Drawing.Size(300, 20);
			this.m_productLabel.TabIndex = 0;
			// 
			// m_statusPanel
			// 
			this.m_statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_statusPanel.Location = new System.Drawing.Point(0, 20);
			this.m_statusPanel.Name = "m_statusPanel";
			this.m_statusPanel.Size = new System.Drawing.Size(300, 24);
			this.m_statusPanel.TabIndex = 1;
			// 
			// LicenseInfo
			// 
			this.Controls.Add(this.m_statusPanel);
			this.Controls.Add(this.m_productLabel);
			this.Name = "LicenseInfo";
			this.Size = new System.Drawing.Size(300, 44);
			this.ResumeLayout(false);
		}
	}
}
