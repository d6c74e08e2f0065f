/*
 * Delegate shape for handlers that receive the sender and the arguments of a progress change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
}
