/*
 * COM interface declarations through which the embedded browser asks its host about context menus,
 * host flags, UI activation, keys, drag and drop, script access and data transfer. A handler that
 * implements IDocHostUIHandler or its extension is passed to ICustomDoc.SetUIHandler, and from
 * then on the browser calls these methods. The interfaces derive from IUnknown and use void
 * signatures, so a normal return reports success, and a thrown exception's HResult becomes the
 * failure code returned to the browser.
 */
namespace MsHtmHstInterop
{
	using System;
	using System.Runtime.InteropServices;

	// bd3f23c0-d43e-11cf-893b-00aa00bdce1a
	[Guid("BD3F23C0-D43E-11CF-893B-00AA00BDCE1A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComConversionLoss, ComImport]
	public interface IDocHostUIHandler
	{
		/// <summary>
		/// dwID identifies which kind of menu is requested, and ppt gives the click point in screen
		/// coordinates; a normal return tells the browser the host handled the menu.
		/// </summary>
		void ShowContextMenu([In] uint dwID, [In] ref tagPOINT ppt, [In][MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [In][MarshalAs(UnmanagedType.IDispatch)] object pdispReserved);
		/// <summary>
		/// The browser passes a structure for the host to fill with flags, and [In][Out] copies the
		/// host's changes back to the caller.
		/// </summary>
		void GetHostInfo([In][Out] ref _DOCHOSTUIINFO pInfo);
		void ShowUI([In] uint dwID, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceActiveObject pActiveObject, [In][MarshalAs(UnmanagedType.Interface)] IOleCommandTarget pCommandTarget, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceFrame pFrame, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceUIWindow pDoc);
		void HideUI();
		void UpdateUI();
		/// <summary>
		/// The integer flags here and below follow Win32 BOOL: zero means false and any other value
		/// means true.
		/// </summary>
		void EnableModeless([In] int fEnable);
		void OnDocWindowActivate([In] int fActivate);
		void OnFrameWindowActivate([In] int fActivate);
		void ResizeBorder([In] ref tagRECT prcBorder, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceUIWindow pUIWindow, [In] int fRameWindow);
		/// <summary>
		/// lpmsg holds the pending window message, whose code can be checked against
		/// PInvoke.WM_KEYDOWN or WM_KEYUP before the host decides whether to consume the key.
		/// </summary>
		void TranslateAccelerator([In] ref tagMSG lpmsg, [In] ref Guid pguidCmdGroup, [In] uint nCmdID);
		void GetOptionKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pchKey, [In] uint dw);
		/// <summary>
		/// pDropTarget is the browser's own target, and the out parameter lets the host hand back a
		/// replacement, such as an IDropTarget that wraps it.
		/// </summary>
		void GetDropTarget([In][MarshalAs(UnmanagedType.Interface)] IDropTarget pDropTarget, [MarshalAs(UnmanagedType.Interface)] out IDropTarget ppDropTarget);
		/// <summary>
		/// The returned dispatch object is what page script reaches through window.external.
		/// </summary>
		void GetExternal([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
		/// <summary>
		/// The input URL arrives as a reference to its first UTF-16 code unit and the output
		/// arrives as a raw pointer, so the marshaler converts neither to a string.
		/// </summary>
		void TranslateUrl([In] uint dwTranslate, [In] ref ushort pchURLIn, [Out] IntPtr ppchURLOut);
		void FilterDataObject([In][MarshalAs(UnmanagedType.Interface)] IDataObject pDO, [MarshalAs(UnmanagedType.Interface)] out IDataObject ppDORet);
	}
	// 3050F6D0-98B5-11CF-BB82-00AA00BDCE0B
	[Guid("3050F6D0-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IDocHostUIHandler2 : IDocHostUIHandler
	{
		/// <summary>
		/// Every base method is redeclared with new, in the base's order, because a COM import
		/// interface does not inherit its parent's vtable slots; moving or dropping one shifts
		/// every later slot.
		/// </summary>
		new void ShowContextMenu([In] uint dwID, [In] ref tagPOINT ppt, [In][MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [In][MarshalAs(UnmanagedType.IDispatch)] object pdispReserved);
		new void GetHostInfo([In][Out] ref _DOCHOSTUIINFO pInfo);
		new void ShowUI([In] uint dwID, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceActiveObject pActiveObject, [In][MarshalAs(UnmanagedType.Interface)] IOleCommandTarget pCommandTarget, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceFrame pFrame, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceUIWindow pDoc);
		new void HideUI();
		new void UpdateUI();
		new void EnableModeless([In] int fEnable);
		new void OnDocWindowActivate([In] int fActivate);
		new void OnFrameWindowActivate([In] int fActivate);
		new void ResizeBorder([In] ref tagRECT prcBorder, [In][MarshalAs(UnmanagedType.Interface)] IOleInPlaceUIWindow pUIWindow, [In] int fRameWindow);
		new void TranslateAccelerator([In] ref tagMSG lpmsg, [In] ref Guid pguidCmdGroup, [In] uint nCmdID);
		new void GetOptionKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pchKey, [In] uint dw);
		new void GetDropTarget([In][MarshalAs(UnmanagedType.Interface)] IDropTarget pDropTarget, [MarshalAs(UnmanagedType.Interface)] out IDropTarget ppDropTarget);
		new void GetExternal([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
		new void TranslateUrl([In] uint dwTranslate, [In] ref ushort pchURLIn, [Out] IntPtr ppchURLOut);
		new void FilterDataObject([In][MarshalAs(UnmanagedType.Interface)] IDataObject pDO, [MarshalAs(UnmanagedType.Interface)] out IDataObject ppDORet);
		void GetOverrideKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pchKey, [In] uint dw);
	}
	// 00000122-0000-0000-c000-000000000046
	[Guid("00000122-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IDropTarget
	{
		/// <summary>
		/// pdwEffect enters holding the effects the source allows and returns holding the effect
		/// the target chooses; pt is in screen coordinates.
		/// </summary>
		void DragEnter([In][MarshalAs(UnmanagedType.Interface)] IDataObject pDataObj, [In] uint grfKeyState, [In] _POINTL pt, [In][Out] ref uint pdwEffect);
		void DragOver([In] uint grfKeyState, [In] _POINTL pt, [In][Out] ref uint pdwEffect);
		void DragLeave();
		void Drop([In][MarshalAs(UnmanagedType.Interface)] IDataObject pDataObj, [In] uint grfKeyState, [In] _POINTL pt, [In][Out] ref uint pdwEffect);
	}
	// 00000103-0000-0000-C000-000000000046
	[Guid("00000103-0000-0000-C000-000000000046"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumFORMATETC
	{
		/// <summary>
		/// rgelt marshals as a single structure, so one call yields at most one FORMATETC, and
		/// pceltFetched reports how many were written.
		/// </summary>
		void RemoteNext([In] uint celt, out tagFORMATETC rgelt, out uint pceltFetched);
		void Skip([In] uint celt);
		void Reset();
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumFORMATETC ppenum);
	}
	// 00000102-0000-0000-c000-000000000046
	[Guid("00000102-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IEnumMoniker
	{
		/// <summary>
		/// As with IEnumFORMATETC, each call returns at most one moniker, and pceltFetched gives
		/// the count.
		/// </summary>
		void RemoteNext([In] uint celt, [MarshalAs(UnmanagedType.Interface)] out IMoniker rgelt, out uint pceltFetched);
		void Skip([In] uint celt);
		void Reset();
		void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumMoniker ppenum);
	}
}
