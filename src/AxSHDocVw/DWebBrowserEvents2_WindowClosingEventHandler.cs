/*
 * Delegate shape for handlers that receive the sender and the arguments of a window-closing event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_WindowClosingEventHandler(object sender, DWebBrowserEvents2_WindowClosingEvent e);
}
