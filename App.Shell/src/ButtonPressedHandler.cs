/*
 * Callback signature for a pressed application bar item; it receives both the bar and the item.
 */
namespace App.Shell {
    
    public delegate void ButtonPressedHandler(ApplicationBar source, ApplicationBar.ApplicationBarItem button);
}
