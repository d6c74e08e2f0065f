/*
 * Delegate for handlers of the browser's extended new-window event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NewWindow3EventHandler(object sender, DWebBrowserEvents2_NewWindow3Event e);
}
