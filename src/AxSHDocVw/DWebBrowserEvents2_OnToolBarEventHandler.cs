/*
 * Handler signature that pairs the sender with the arguments of a toolbar event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_OnToolBarEventHandler(object sender, DWebBrowserEvents2_OnToolBarEvent e);
}
