/*
 * Shell contract for adding, removing, querying and listing packages, and for activating an item.
 */
using System.Collections.Generic;

namespace App.Shell {
    
    public interface IShell {
        
        void AddPackage(Block package);
        
        void RemovePackage(Block package);
        
        bool ContainsPackage(Block package);
        
        IEnumerable<Block> Packages {
            get;
        }
        
        void ActivateItem(ItemBinding item);
    }
}
