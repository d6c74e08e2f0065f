/*
 * Delegate shape for handlers that receive the sender and the arguments of a window-top change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_WindowSetTopEventHandler(object sender, DWebBrowserEvents2_WindowSetTopEvent e);
}
