/*
 * Argument classes of the browser's DWebBrowserEvents2 events, one for each delegate in this
 * namespace. Only NavigateComplete2 is raised here, so only its class carries members.
 */
namespace AxSHDocVw
{
	/// <summary>
	/// Built by AxWebBrowser each time its inner browser raises NavigateComplete2, so one instance
	/// per navigation reaches the handlers.
	/// </summary>
	public class DWebBrowserEvents2_NavigateComplete2Event
	{
		/// <summary>
		/// Holds the inner SHDocVw.WebBrowser control, not its document; a handler reaches the
		/// document through AxWebBrowser.Document.
		/// </summary>
		public object pDisp;
		/// <summary>
		/// The browser's LocationURL when the event fires, which is the string just passed to
		/// Navigate; the new document has no body yet at that moment, since it is loaded on the
		/// next timer tick.
		/// </summary>
		public object uRL;

		public DWebBrowserEvents2_NavigateComplete2Event(object pDisp, object uRL)
		{
			this.pDisp = pDisp;
			this.uRL = uRL;
		}
	}

	/// <summary>
	/// These carry no members, so a handler whose argument is one of them gets no event data from
	/// it.
	/// </summary>
	public class DWebBrowserEvents2_BeforeNavigate2Event { }
	public class DWebBrowserEvents2_ClientToHostWindowEvent { }
	public class DWebBrowserEvents2_CommandStateChangeEvent { }
	public class DWebBrowserEvents2_DocumentCompleteEvent { }
	public class DWebBrowserEvents2_FileDownloadEvent { }
	public class DWebBrowserEvents2_NavigateErrorEvent { }
	public class DWebBrowserEvents2_NewWindow2Event { }
	public class DWebBrowserEvents2_NewWindow3Event { }
	public class DWebBrowserEvents2_OnFullScreenEvent { }
	public class DWebBrowserEvents2_OnMenuBarEvent { }
	public class DWebBrowserEvents2_OnStatusBarEvent { }
	public class DWebBrowserEvents2_OnTheaterModeEvent { }
	public class DWebBrowserEvents2_OnToolBarEvent { }
	public class DWebBrowserEvents2_OnVisibleEvent { }
	public class DWebBrowserEvents2_PrintTemplateInstantiationEvent { }
	public class DWebBrowserEvents2_PrintTemplateTeardownEvent { }
	public class DWebBrowserEvents2_PrivacyImpactedStateChangeEvent { }
	public class DWebBrowserEvents2_ProgressChangeEvent { }
	public class DWebBrowserEvents2_PropertyChangeEvent { }
	public class DWebBrowserEvents2_SetSecureLockIconEvent { }
	public class DWebBrowserEvents2_StatusTextChangeEvent { }
	public class DWebBrowserEvents2_TitleChangeEvent { }
	public class DWebBrowserEvents2_UpdatePageStatusEvent { }
	public class DWebBrowserEvents2_WindowClosingEvent { }
	public class DWebBrowserEvents2_WindowSetHeightEvent { }
	public class DWebBrowserEvents2_WindowSetLeftEvent { }
	public class DWebBrowserEvents2_WindowSetResizableEvent { }
	public class DWebBrowserEvents2_WindowSetTopEvent { }
	public class DWebBrowserEvents2_WindowSetWidthEvent { }
}
