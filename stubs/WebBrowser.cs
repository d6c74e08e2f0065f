/*
 * Stand-in for the Internet Explorer WebBrowser control, which does not exist under Mono; it is
 * no renderer. It paints the body's text, hands keys and the right button to the UI handler that
 * the document was given, and types printable characters into an editable body. Its COM object
 * is a minimal native IUnknown, so that the host can release it as it would the real one.
 */
namespace SHDocVw
{
	using System;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using mshtml;
	using MsHtmHstInterop;

	public class WebBrowser : Control
	{
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_KEYUP = 0x0101;
		private const int WM_CHAR = 0x0102;
		private HTMLDocumentClass document;
		private object comObject;

		public WebBrowser()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
		}

		public event EventHandler NavigateComplete2;

		public object Document => document;

		public string LocationURL { get; private set; }

		/// <summary>The flags that the UI handler last answered GetHostInfo with.</summary>
		public uint HostFlags { get; private set; }

		public object ComObject
		{
			get
			{
				if (comObject == null)
				{
					IntPtr unknown = Unknown.Create();
					comObject = Marshal.GetObjectForIUnknown(unknown);
					Marshal.Release(unknown);
				}
				return comObject;
			}
		}

		/// <summary>
		/// Makes a new document and reports it at once; its body appears on the next tick of the
		/// message loop, as when a page finishes loading.
		/// </summary>
		public void Navigate(string url)
		{
			HTMLDocumentClass loading = document = new HTMLDocumentClass(this);
			loading.Changed += (sender, e) => Invalidate();
			LocationURL = url;
			NavigateComplete2?.Invoke(this, EventArgs.Empty);
			Timer timer = new Timer { Interval = 1 };
			timer.Tick += (sender, e) =>
			{
				timer.Dispose();
				loading.Load();
				Refresh2();
			};
			timer.Start();
		}

		public void Refresh2()
		{
			_DOCHOSTUIINFO info = new _DOCHOSTUIINFO();
			document?.UIHandler?.GetHostInfo(ref info);
			HostFlags = info.dwFlags;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (document?.body != null)
			{
				TextRenderer.DrawText(e.Graphics, document.body.innerText, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			if (e.Button == MouseButtons.Right && document?.UIHandler != null)
			{
				Point screen = PointToScreen(e.Location);
				tagPOINT point = new tagPOINT { x = screen.X, y = screen.Y };
				document.UIHandler.ShowContextMenu(0, ref point, null, null);
			}
			base.OnMouseDown(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			e.SuppressKeyPress = Translate(WM_KEYDOWN, e.KeyCode);
			base.OnKeyDown(e);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			Translate(WM_KEYUP, e.KeyCode);
			base.OnKeyUp(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!Translate(WM_CHAR, (Keys) e.KeyChar) && !char.IsControl(e.KeyChar) && document != null && document.Editable)
			{
				IHTMLTxtRange range = (IHTMLTxtRange) document.selection.createRange();
				range.text = e.KeyChar.ToString();
			}
			base.OnKeyPress(e);
		}

		// Offers a key to the UI handler; true when it handled it, false when it answered S_FALSE.
		private bool Translate(int message, Keys key)
		{
			if (document?.UIHandler == null)
			{
				return false;
			}
			tagMSG msg = new tagMSG { hwnd = Handle, message = (uint) message, wParam = (uint) key };
			Guid group = Guid.Empty;
			try
			{
				document.UIHandler.TranslateAccelerator(ref msg, ref group, 0);
				return true;
			}
			catch (COMException ex) when (ex.ErrorCode == 1)
			{
				return false;
			}
		}

		// A native object whose vtable holds QueryInterface, AddRef and Release; it starts with one
		// reference, its creator's, and frees itself when none is left.
		private static class Unknown
		{
			[UnmanagedFunctionPointer(CallingConvention.StdCall)]
			private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr result);
			[UnmanagedFunctionPointer(CallingConvention.StdCall)]
			private delegate int CountFn(IntPtr self);

			private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
			private static readonly QueryInterfaceFn queryInterface = QueryInterface;
			private static readonly CountFn addRef = self => Count(self, 1);
			private static readonly CountFn release = self => Count(self, -1);
			private static IntPtr vtable;

			internal static IntPtr Create()
			{
				if (vtable == IntPtr.Zero)
				{
					vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);
					Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(queryInterface));
					Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(addRef));
					Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(release));
				}
				IntPtr self = Marshal.AllocHGlobal(2 * IntPtr.Size);
				Marshal.WriteIntPtr(self, vtable);
				Marshal.WriteInt32(self, IntPtr.Size, 1);
				return self;
			}

			private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
			{
				result = iid == IID_IUnknown ? self : IntPtr.Zero;
				if (result == IntPtr.Zero)
				{
					return unchecked((int) 0x80004002);
				}
				Count(self, 1);
				return 0;
			}

			private static int Count(IntPtr self, int change)
			{
				int count = Marshal.ReadInt32(self, IntPtr.Size) + change;
				Marshal.WriteInt32(self, IntPtr.Size, count);
				if (count == 0)
				{
					Marshal.FreeHGlobal(self);
				}
				return count;
			}
		}
	}
}
