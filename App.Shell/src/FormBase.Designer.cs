namespace App.Shell {
    
    partial class FormBase {
        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip m_menuStrip;
        private System.Windows.Forms.ToolStripMenuItem m_menuStripResources;
        private System.Windows.Forms.ToolStripMenuItem m_menuStripHelp;
        private System.Windows.Forms.ToolStrip m_toolStrip;
        private System.Windows.Forms.StatusStrip m_statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel m_toolStripStatusLabel;
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.m_menuStrip = new System.Windows.Forms.MenuStrip();
            this.m_menuStripResources = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menuStripHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStrip = new System.Windows.Forms.ToolStrip();
            this.m_statusStrip = new System.Windows.Forms.StatusStrip();
            this.m_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_menuStrip.SuspendLayout();
            this.m_statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_menuStrip
            // 
            this.m_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.m_menuStripResources,
                this.m_menuStripHelp});
            this.m_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.m_menuStrip.Name = "m_menuStrip";
            this.m_menuStrip.Size = new System.Drawing.Size(784, 24);
            this.m_menuStrip.TabIndex = 0;
            // 
            // m_menuStripResources
            // 
            this.m_menuStripResources.Name = "m_menuStripResources";
            this.m_menuStripResources.Size = new System.Drawing.Size(72, 20);
            this.m_menuStripResources.Text = "&Resources";
            // 
            // m_menuStripHelp
            // 
            this.m_menuStripHelp.Name = "m_menuStripHelp";
            this.m_menuStripHelp.Size = new System.Drawing.Size(44, 20);
            this.m_menuStripHelp.Text = "&Help";
            // 
            // m_toolStrip
            // 
            this.m_toolStrip.Location = new System.Drawing.Point(0, 24);
            this.m_toolStrip.Name = "m_toolStrip";
            this.m_toolStrip.Size = new System.Drawing.Size(784, 25);
            this.m_toolStrip.TabIndex = 1;
            // 
            // m_statusStrip
            // 
            this.m_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.m_toolStripStatusLabel});
            this.m_statusStrip.Location = new System.Drawing.Point(0, 539);
            this.m_statusStrip.Name = "m_statusStrip";
            this.m_statusStrip.Size = new System.Drawing.Size(784, 22);
            this.m_statusStrip.TabIndex = 2;
            // 
            // m_toolStripStatusLabel
            // 
            this.m_toolStripStatusLabel.Name = "m_toolStripStatusLabel";
            this.m_toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.m_toolStripStatusLabel.Text = "Ready";
            // 
            // FormBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.m_toolStrip);
            this.Controls.Add(this.m_statusStrip);
            this.Controls.Add(this.m_menuStrip);
            this.MainMenuStrip = this.m_menuStrip;
            this.Name = "FormBase";
            this.Text = "{ProductName}";
            this.m_menuStrip.ResumeLayout(false);
            this.m_menuStrip.PerformLayout();
            this.m_statusStrip.ResumeLayout(false);
            this.m_statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
