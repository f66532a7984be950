/*
 * The dialog-related subset of a form's members, so callers can show and position a dialog through
 * this interface.
 */
using System.Windows.Forms;

namespace App.Shell {
    public interface IDialogForm {
        
        DialogResult ShowDialog();
        
        DialogResult ShowDialog(IWin32Window owner);
        
        FormStartPosition StartPosition {
            get;
            set;
        }
        
        bool ShowInTaskbar {
            get;
            set;
        }
        
        void Refresh();
    }
}
