/*
 * Delegate for handlers of the browser's full-screen change event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_OnFullScreenEventHandler(object sender, DWebBrowserEvents2_OnFullScreenEvent e);
}
