/*
 * Delegate shape for handlers that receive the sender and the arguments of a visibility event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_OnVisibleEventHandler(object sender, DWebBrowserEvents2_OnVisibleEvent e);
}
