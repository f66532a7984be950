namespace App.Shell {
    partial class ApplicationBar {
        private void InitializeComponent() {
            this.m_barsSplitControl = new System.Windows.Forms.SplitContainer();
            this.m_barsSplitControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_barsSplitControl
            // 
            this.m_barsSplitControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_barsSplitControl.Location = new System.Drawing.Point(0, 0);
            this.m_barsSplitControl.Name = "m_barsSplitControl";
            this.m_barsSplitControl.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.m_barsSplitControl.Panel1MinSize = 0;
            this.m_barsSplitControl.Panel2MinSize = 0;
            this.m_barsSplitControl.Size = new System.Drawing.Size(200, 400);
            this.m_barsSplitControl.SplitterDistance = 300;
            this.m_barsSplitControl.TabIndex = 0;
            // 
            // ApplicationBar
            // 
            this.Controls.Add(this.m_barsSplitControl);
            this.Name = "ApplicationBar";
            this.Size = new System.Drawing.Size(200, 400);
            this.m_barsSplitControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
