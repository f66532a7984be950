namespace App.Shell {

	partial class UserTypeSelector {

		private void InitializeComponent() {
			this.m_personalRadio = new System.Windows.Forms.RadioButton();
			this.m_noviceRadio = new System.Windows.Forms.RadioButton();
			this.m_expertRadio = new System.Windows.Forms.RadioButton();
			this.m_proRadio = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// m_personalRadio
			// 
			this.m_personalRadio.Location = new System.Drawing.Point(3, 3);
			this.m_personalRadio.Name = "m_personalRadio";
			this.m_personalRadio.Size = new System.Drawing.Size(90, 20);
			this.m_personalRadio.TabIndex = 0;
			this.m_personalRadio.Text = "Personal";
			// 
			// m_noviceRadio
			// 
			this.m_noviceRadio.Location = new System.Drawing.Point(99, 3);
			this.m_noviceRadio.Name = "m_noviceRadio";
			this.m_noviceRadio.Size = new System.Drawing.Size(90, 20);
			this.m_noviceRadio.TabIndex = 1;
			this.m_noviceRadio.Text = "Novice";
			// 
			// m_expertRadio
			// 
			this.m_expertRadio.Location = new System.Drawing.Point(195, 3);
			this.m_expertRadio.Name = "m_expertRadio";
			this.m_expertRadio.Size = new System.Drawing.Size(90, 20);
			this.m_expertRadio.TabIndex = 2;
			this.m_expertRadio.Text = "Expert";
			// 
			// m_proRadio
			// 
			this.m_proRadio.Location = new System.Drawing.Point(291, 3);
			this.m_proRadio.Name = "m_proRadio";
			this.m_proRadio.Size = new System.Drawing.Size(90, 20);
			this.m_proRadio.TabIndex = 3;
			this.m_proRadio.Text = "Pro";
			// 
			// UserTypeSelector
			// 
			this.Controls.Add(this.m_personalRadio);
			this.Controls.Add(this.m_noviceRadio);
			this.Controls.Add(this.m_expertRadio);
			this.Controls.Add(this.m_proRadio);
			this.Name = "UserTypeSelector";
			this.Size = new System.Drawing.Size(384, 26);
			this.ResumeLayout(false);
		}
	}
}
