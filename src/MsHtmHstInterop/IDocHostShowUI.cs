/*
 * Callbacks that let the host replace the browser's message boxes and help display; the
 * declaration order must match the native vtable.
 */
namespace MsHtmHstInterop
{
	using System;
	using System.Runtime.InteropServices;

	// c4d244b0-d43e-11cf-893b-00aa00bdce1a
	[Guid("C4D244B0-D43E-11CF-893B-00AA00BDCE1A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IDocHostShowUI
	{
		/// <summary>
		/// dwType carries MessageBox style flags, and plResult receives the value reported as the
		/// box's result, such as the button that was pressed.
		/// </summary>
		void ShowMessage([In][ComAliasName("MsHtmHstInterop.wireHWND")]ref _RemotableHandle hwnd, [In][MarshalAs(UnmanagedType.LPWStr)] string lpstrText, [In][MarshalAs(UnmanagedType.LPWStr)] string lpstrCaption, [In] uint dwType, [In][MarshalAs(UnmanagedType.LPWStr)] string lpstrHelpFile, [In] uint dwHelpContext, [ComAliasName("MsHtmHstInterop.LONG_PTR")] out int plResult);
		void ShowHelp([In][ComAliasName("MsHtmHstInterop.wireHWND")] ref _RemotableHandle hwnd, [In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpFile, [In] uint uCommand, [In] uint dwData, [In] tagPOINT ptMouse, [Out][MarshalAs(UnmanagedType.IDispatch)] object pDispatchObjectHit);
	}
}
