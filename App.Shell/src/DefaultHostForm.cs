namespace App.Shell {
	/// <summary>
	/// Concrete host form with no behaviour of its own beyond BaseHostForm.
	/// </summary>
	public sealed class DefaultHostForm : BaseHostForm {
		public DefaultHostForm() {
		}
	}
}
