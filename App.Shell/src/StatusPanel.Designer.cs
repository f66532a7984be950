namespace App.Shell {

	partial class StatusPanel {

		private void InitializeComponent() {
			this.m_statusLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_statusLabel
			// 
			this.m_statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_statusLabel.Location = new System.Drawing.Point(0, 0);
			this.m_statusLabel.Name = "m_statusLabel";
			this.m_statusLabel.Size = new System.Drawing.Size(300, 24);
			this.m_statusLabel.TabIndex = 0;
			this.m_statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StatusPanel
			// 
			this.Controls.Add(this.m_statusLabel);
			this.Name = "StatusPanel";
			this.Size = new System.Drawing.Size(300, 24);
			this.ResumeLayout(false);
		}
	}
}
