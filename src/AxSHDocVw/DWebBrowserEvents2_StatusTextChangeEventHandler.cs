/*
 * Handler signature that pairs the sender with the arguments of a status text change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);
}
