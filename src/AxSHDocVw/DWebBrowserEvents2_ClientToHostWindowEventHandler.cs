/*
 * Delegate for handlers of the client-to-host window event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_ClientToHostWindowEventHandler(object sender, DWebBrowserEvents2_ClientToHostWindowEvent e);
}
