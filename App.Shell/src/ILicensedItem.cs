/*
 * An item binding that exposes a registration control.
 */
using System;

namespace App.Shell {
    
    public interface ILicensedItem : ItemBinding, IDisposable {
        
        BaseControl Registration {
            get;
        }
    }
}
