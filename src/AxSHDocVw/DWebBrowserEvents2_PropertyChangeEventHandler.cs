/*
 * Handler signature that pairs the sender with the arguments of a property change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_PropertyChangeEventHandler(object sender, DWebBrowserEvents2_PropertyChangeEvent e);
}
