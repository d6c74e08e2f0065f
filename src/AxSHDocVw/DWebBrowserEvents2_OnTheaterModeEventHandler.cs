/*
 * Delegate shape for handlers that receive the sender and the arguments of a theater-mode event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_OnTheaterModeEventHandler(object sender, DWebBrowserEvents2_OnTheaterModeEvent e);
}
