/*
 * Handler signature that pairs the sender with the arguments of a window-height change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_WindowSetHeightEventHandler(object sender, DWebBrowserEvents2_WindowSetHeightEvent e);
}
