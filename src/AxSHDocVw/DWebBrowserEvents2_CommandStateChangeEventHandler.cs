/*
 * Delegate for handlers of the browser's command-state change event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);
}
