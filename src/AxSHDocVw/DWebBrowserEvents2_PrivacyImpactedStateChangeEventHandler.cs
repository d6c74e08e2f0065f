/*
 * Handler signature that pairs the sender with the arguments of a privacy-impacted state change.
 */
namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_PrivacyImpactedStateChangeEventHandler(object sender, DWebBrowserEvents2_PrivacyImpactedStateChangeEvent e);
}
