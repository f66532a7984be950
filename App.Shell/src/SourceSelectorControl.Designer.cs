namespace App.Shell
{
    partial class SourceSelectorControl
    {
        private void InitializeComponent() {
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // rbDefault
            // 
            this.rbDefault.Checked = true;
            this.rbDefault.Location = new System.Drawing.Point(3, 3);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(80, 20);
            this.rbDefault.TabIndex = 0;
            this.rbDefault.TabStop = true;
            this.rbDefault.Text = "Default";
            // 
            // rbCustom
            // 
            this.rbCustom.Location = new System.Drawing.Point(3, 27);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.Size = new System.Drawing.Size(80, 20);
            this.rbCustom.TabIndex = 1;
            this.rbCustom.Text = "Custom";
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.Location = new System.Drawing.Point(89, 26);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(292, 20);
            this.txtValue.TabIndex = 2;
            // 
            // SourceSelectorControl
            // 
            this.Controls.Add(this.rbDefault);
            this.Controls.Add(this.rbCustom);
            this.Controls.Add(this.txtValue);
            this.Name = "SourceSelectorControl";
            this.Size = new System.Drawing.Size(384, 50);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
