/*
 * Delegate for handlers of the browser's document-complete event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
}
