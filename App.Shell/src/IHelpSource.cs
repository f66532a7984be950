/*
 * An item binding that carries help text and can reload it.
 */
using System;

namespace App.Shell {
    
    public interface IHelpSource : ItemBinding, IDisposable {
        
        string Text {
            get;
        }
        
        void Reload();
    }
}
