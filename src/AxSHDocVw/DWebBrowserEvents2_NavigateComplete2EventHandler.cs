/*
 * Delegate for handlers of the browser's navigate-complete event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
}
