namespace App.Shell {

	partial class GradientCaptionPanel {

		private Evlaro.Common.Drawing.Gradient gradient;

		private void InitializeComponent() {
			this.gradient = new Evlaro.Common.Drawing.Gradient();
			this.titleLabel = new System.Windows.Forms.Label();
			this.footerLabel = new System.Windows.Forms.Label();
			this.subtitleLabel = new System.Windows.Forms.Label();
			this.contentPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// gradient
			// 
			this.gradient.FromColor = System.Drawing.Color.SteelBlue;
			this.gradient.ToColor = System.Drawing.Color.White;
			// 
			// titleLabel
			// 
			this.titleLabel.BackColor = System.Drawing.Color.Transparent;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
			this.titleLabel.ForeColor = System.Drawing.Color.White;
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Padding = new System.Windows.Forms.Padding(8, 4, 0, 0);
			this.titleLabel.Size = new System.Drawing.Size(400, 26);
			this.titleLabel.TabIndex = 0;
			// 
			// footerLabel
			// 
			this.footerLabel.BackColor = System.Drawing.Color.Transparent;
			this.footerLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.footerLabel.Location = new System.Drawing.Point(0, 46);
			this.footerLabel.Name = "footerLabel";
			this.footerLabel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.footerLabel.Size = new System.Drawing.Size(400, 18);
			this.footerLabel.TabIndex = 2;
			// 
			// subtitleLabel
			// 
			this.subtitleLabel.BackColor = System.Drawing.Color.Transparent;
			this.subtitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.subtitleLabel.ForeColor = System.Drawing.Color.White;
			this.subtitleLabel.Location = new System.Drawing.Point(0, 26);
			this.subtitleLabel.Name = "subtitleLabel";
			this.subtitleLabel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.subtitleLabel.Size = new System.Drawing.Size(400, 18);
			this.subtitleLabel.TabIndex = 1;
			// 
			// contentPanel
			// 
			this.contentPanel.BackColor = System.Drawing.Color.Transparent;
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(0, 44);
			this.contentPanel.Name = "contentPanel";
			this.contentPanel.Size = new System.Drawing.Size(400, 2);
			this.contentPanel.TabIndex = 3;
			// 
			// GradientCaptionPanel
			// 
			this.Controls.Add(this.contentPanel);
			this.Controls.Add(this.footerLabel);
			this.Controls.Add(this.subtitleLabel);
			this.Controls.Add(this.titleLabel);
			this.Name = "GradientCaptionPanel";
			this.Size = new System.Drawing.Size(400, 64);
			this.ResumeLayout(false);
		}
	}
}
