/*
 * Handler signature that pairs the sender with the arguments of a window-resizable change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_WindowSetResizableEventHandler(object sender, DWebBrowserEvents2_WindowSetResizableEvent e);
}
