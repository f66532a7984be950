namespace App.Shell {

	partial class MainForm {

		private System.Windows.Forms.Timer m_screensWatcher;

		private void InitializeComponent() {
			this.m_screensWatcher = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// m_screensWatcher
			// 
			this.m_screensWatcher.Interval = 1000;
			this.m_screensWatcher.Tick += new System.EventHandler(this.m_screensWatcher_Tick);
			// 
			// MainForm
			// 
			this.CloseAction = App.Shell.ActivationFlags.DefaultControlBehaviour;
			this.Name = "MainForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
