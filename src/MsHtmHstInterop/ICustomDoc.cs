/*
 * Managed view of the document's COM interface for installing a custom UI handler; its declaration
 * order fixes the vtable slots.
 */
namespace MsHtmHstInterop
{
	using System;
	using System.Runtime.InteropServices;

	// 3050F3F0-98B5-11CF-BB82-00AA00BDCE0B
	[Guid("3050F3F0-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
	public interface ICustomDoc
	{
		void SetUIHandler([In][MarshalAs(UnmanagedType.Interface)] IDocHostUIHandler pUIHandler);
	}
}
