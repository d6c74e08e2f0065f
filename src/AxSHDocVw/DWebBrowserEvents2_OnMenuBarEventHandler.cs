/*
 * Delegate for handlers of the browser's menu-bar change event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_OnMenuBarEventHandler(object sender, DWebBrowserEvents2_OnMenuBarEvent e);
}
