/*
 * Delegate shape for handlers that receive the sender and the arguments of a title change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);
}
