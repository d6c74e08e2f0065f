/*
 * Delegate shape for handlers that receive the sender and the arguments of a secure-lock-icon
 * event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_SetSecureLockIconEventHandler(object sender, DWebBrowserEvents2_SetSecureLockIconEvent e);
}
