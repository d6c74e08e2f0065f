/*
 * Managed layouts of the structures and flags that the browser passes through the host
 * interfaces; field order and sizes follow the native declarations.
 */
namespace MsHtmHstInterop
{
	using System;
	using System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagPOINT
	{
		public int x;
		public int y;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _POINTL
	{
		public int x;
		public int y;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagRECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}

	/// <summary>
	/// A window message; wParam carries the virtual key code of a key message.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct tagMSG
	{
		public IntPtr hwnd;
		public uint message;
		public uint wParam;
		public int lParam;
		public uint time;
		public tagPOINT pt;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct _RemotableHandle
	{
		public int fContext;
		public int u;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct tagFORMATETC
	{
		public ushort cfFormat;
		public IntPtr ptd;
		public uint dwAspect;
		public int lindex;
		public uint tymed;
	}

	/// <summary>
	/// Filled by the host in GetHostInfo; dwFlags holds tagDOCHOSTUIFLAG values.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct _DOCHOSTUIINFO
	{
		public uint cbSize;
		public uint dwFlags;
		public uint dwDoubleClick;
		public IntPtr pchHostCss;
		public IntPtr pchHostNS;
	}

	[Flags]
	public enum tagDOCHOSTUIFLAG
	{
		DOCHOSTUIFLAG_SCROLL_NO = 0x8,
		DOCHOSTUIFLAG_FLAT_SCROLLBAR = 0x80
	}
}
