/*
 * Contract for an item shown under a menu key, with its owning key, its icon, and its visible,
 * enabled and selectable states.
 */
using System;
using System.Drawing;

namespace App.Shell {
    
    public interface ItemBinding : IDisposable {
        
        MenuKey Owner {
            get;
            set;
        }
        
        Image Icon {
            get;
        }
        
        bool IsVisible {
            get;
        }
        
        bool IsEnabled {
            get;
        }
        
        bool IsSelectable {
            get;
        }
    }
}
