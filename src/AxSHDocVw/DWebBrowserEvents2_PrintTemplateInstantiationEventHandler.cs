/*
 * Handler signature that pairs the sender with the arguments of a print-template instantiation
 * event.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_PrintTemplateInstantiationEventHandler(object sender, DWebBrowserEvents2_PrintTemplateInstantiationEvent e);
}
