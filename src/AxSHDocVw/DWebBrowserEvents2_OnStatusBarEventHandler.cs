/*
 * Delegate for handlers of the browser's status-bar change event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_OnStatusBarEventHandler(object sender, DWebBrowserEvents2_OnStatusBarEvent e);
}
