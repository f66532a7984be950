/*
 * Contract for a package that the shell shows: a named container of menu keys with icons, help
 * text, visibility and enablement. ProductPackage implements it, and MenuKey.Package links back to
 * it.
 */
using System;
using System.Drawing;

namespace App.Shell {
    
    public interface Block : IDisposable {
        
        string Name {
            get;
        }
        
        MenuKey[] Nodes {
            get;
        }
        
        Image LargeIcon {
            get;
        }
        
        Image SmallIcon {
            get;
        }
        
        string HelpText {
            get;
        }
        
        bool IsVisible {
            get;
        }
        
        bool IsEnabled {
            get;
        }
    }
}
