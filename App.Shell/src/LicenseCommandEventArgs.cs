using System;
using Evlaro.Application;

namespace App.Shell {
	/// <summary>
	/// Carries one license command to event handlers. The command is unset until assigned.
	/// </summary>
	public sealed class LicenseCommandEventArgs : EventArgs {
		ProductLicenseCommand m_command;

		public LicenseCommandEventArgs() {
		}

		public ProductLicenseCommand Command {
			get { return m_command; }
			set { m_command = value; }
		}
	}
}
