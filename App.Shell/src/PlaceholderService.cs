/*
 * Empty application component that has only a parameterless constructor.
 */
namespace App.Shell {
    
    public sealed class PlaceholderService : IApplicationComponent {
        
        public PlaceholderService() {
        }
    }
}
