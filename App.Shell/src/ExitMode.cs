/*
 * Two exit modes, with Normal as the zero default.
 */
namespace App.Shell {
    
    public enum ExitMode {
        
        Normal = 0,
        
        Forced = 1,
    }
}
