/*
 * A help source that also names a Type for its item.
 */
using System;

namespace App.Shell {
    
    public interface ITypedPackageItem : IHelpSource, ItemBinding, IDisposable {
        
        Type ItemType {
            get;
        }
    }
}
