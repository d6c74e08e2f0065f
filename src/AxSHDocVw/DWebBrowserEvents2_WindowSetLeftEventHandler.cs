/*
 * Delegate shape for handlers that receive the sender and the arguments of a window-left change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_WindowSetLeftEventHandler(object sender, DWebBrowserEvents2_WindowSetLeftEvent e);
}
