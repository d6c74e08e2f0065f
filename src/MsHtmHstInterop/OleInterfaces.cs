/*
 * OLE interfaces that the host interfaces name; none of their methods is called here, so they
 * are declared without members.
 */
namespace MsHtmHstInterop
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with InterfaceIsIUnknown declares a COM interface based on IUnknown alone; the
	/// Guid is the IID that a cast of a COM object to this type queries for.
	/// </summary>
	[Guid("0000000F-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IMoniker
	{
	}

	[Guid("0000010E-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IDataObject
	{
	}

	[Guid("00000117-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IOleInPlaceActiveObject
	{
	}

	/// <summary>
	/// Methods added to any of these must be declared in native vtable order, since calls bind by
	/// slot position, not by name.
	/// </summary>
	[Guid("B722BCCB-4E68-101B-A2BC-00AA00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IOleCommandTarget
	{
	}

	[Guid("00000116-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IOleInPlaceFrame
	{
	}

	[Guid("00000115-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface IOleInPlaceUIWindow
	{
	}
}
