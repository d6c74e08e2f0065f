/*
 * Delegate for handlers of the browser's new-window event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);
}
