/*
 * Handler signature that pairs the sender with the arguments of a page-status update.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_UpdatePageStatusEventHandler(object sender, DWebBrowserEvents2_UpdatePageStatusEvent e);
}
