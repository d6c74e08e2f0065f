/*
 * Delegate for handlers of the browser's file-download event.
 */
namespace AxSHDocVw
{
    public delegate void DWebBrowserEvents2_FileDownloadEventHandler(object sender, DWebBrowserEvents2_FileDownloadEvent e);
}
