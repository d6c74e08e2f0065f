/*
 * Delegate shape for handlers that receive the sender and the arguments of a print-template
 * teardown event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_PrintTemplateTeardownEventHandler(object sender, DWebBrowserEvents2_PrintTemplateTeardownEvent e);
}
