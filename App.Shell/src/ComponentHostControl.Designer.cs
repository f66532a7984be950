namespace App.Shell {

	partial class ComponentHostControl {

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Name = "ComponentHostControl";
		}
	}
}
