/*
 * Handler signature that pairs the sender with the arguments of a window-width change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_WindowSetWidthEventHandler(object sender, DWebBrowserEvents2_WindowSetWidthEvent e);
}
