namespace App.Shell
{
    partial class StatusSettingsForm
    {
        private void InitializeComponent() {
            this.statusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusLabel.Location = new System.Drawing.Point(0, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Padding = new System.Windows.Forms.Padding(12);
            this.statusLabel.Size = new System.Drawing.Size(384, 101);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "Status";
            // 
            // StatusSettingsForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 101);
            this.Controls.Add(this.statusLabel);
            this.Name = "StatusSettingsForm";
            this.Text = "{ProductName} status";
            this.ResumeLayout(false);
        }
    }
}
