/*
 * Delegate for handlers of the browser's navigation-error event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);
}
