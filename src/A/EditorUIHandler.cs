/*
 * Routes the embedded browser's UI callbacks into the editor and into ordinary WinForms events.
 * The constructor installs the handler on the browser's current document, and the browser then
 * calls the interface methods. Key messages go through TranslateAccelerator. That method tracks
 * the Control key in a shared flag and sends Ctrl+X/C/V to the editor's own Cut, Copy and Paste
 * when the editor says normal copy/paste is off. It raises KeyDown, KeyUp and KeyPress for the
 * other keys. Right-click menus become ContextMenuShowing events, and the Flags property supplies
 * the host flags that GetHostInfo reports.
 */
namespace A
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal class EditorUIHandler : MsHtmHstInterop.IDocHostUIHandler
    {
        /// <summary>
        /// Owning editor; every key path reads it, and Release disposes it and sets it to null.
        /// </summary>
        private SelnoVo.HtmlEditor editor;
        private MsHtmHstInterop.tagDOCHOSTUIFLAG flags;
        /// <summary>
        /// True from a Control key-down until the matching key-up; the X, C and V checks read it.
        /// </summary>
        private bool controlPressed;

        public EditorUIHandler(SelnoVo.HtmlEditor editor)
        {
            this.editor = editor;
            // With no document loaded, no handler is installed, and none of the callbacks below
            // will fire for this instance.
            if (editor.Browser.Document != null)
            {
                MsHtmHstInterop.ICustomDoc document = (MsHtmHstInterop.ICustomDoc) editor.Browser.Document;
                document.SetUIHandler(this);
            }
        }

        /// <summary>
        /// Disposes the editor itself, not just this handler; later key callbacks would then meet a
        /// null editor.
        /// </summary>
        internal void Release()
        {
            if (this.editor != null)
            {
                this.editor.Dispose();
                this.editor = null;
            }
        }

        private void OnShowContextMenu(int x, int y)
        {
            if (this.ContextMenuShowing != null)
            {
                // Builds a right-button, single-click event at the point the browser passed, with
                // wheel delta 0.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Right, 1, x, y, 0);
                this.ContextMenuShowing(this, e);
            }
        }

        void MsHtmHstInterop.IDocHostUIHandler.EnableModeless(int enable)
        {
        }

        /// <summary>
        /// Returning normally with null outputs supplies no replacement object in these callbacks.
        /// </summary>
        void MsHtmHstInterop.IDocHostUIHandler.FilterDataObject(MsHtmHstInterop.IDataObject dataObject, out MsHtmHstInterop.IDataObject dataObjectOut)
        {
            dataObjectOut = null;
        }

        void MsHtmHstInterop.IDocHostUIHandler.GetDropTarget(MsHtmHstInterop.IDropTarget dropTarget, out MsHtmHstInterop.IDropTarget dropTargetOut)
        {
            dropTargetOut = null;
        }

        void MsHtmHstInterop.IDocHostUIHandler.GetExternal(out object external)
        {
            external = null;
        }

        void MsHtmHstInterop.IDocHostUIHandler.GetHostInfo(ref MsHtmHstInterop._DOCHOSTUIINFO info)
        {
            // Only the flags word is filled in. The browser sees whatever Flags held when it made
            // this call.
            info.dwFlags = (uint) this.flags;
        }

        void MsHtmHstInterop.IDocHostUIHandler.GetOptionKeyPath(out string key, uint reserved)
        {
            key = null;
        }

        void MsHtmHstInterop.IDocHostUIHandler.HideUI()
        {
        }

        void MsHtmHstInterop.IDocHostUIHandler.OnDocWindowActivate(int activate)
        {
        }

        void MsHtmHstInterop.IDocHostUIHandler.OnFrameWindowActivate(int activate)
        {
        }

        void MsHtmHstInterop.IDocHostUIHandler.ResizeBorder(ref MsHtmHstInterop.tagRECT border, MsHtmHstInterop.IOleInPlaceUIWindow uiWindow, int frameWindow)
        {
        }

        void MsHtmHstInterop.IDocHostUIHandler.ShowContextMenu(uint id, ref MsHtmHstInterop.tagPOINT point, object commandTarget, object dispatch)
        {
            // Returning without an exception reports the menu as handled, so the browser shows no
            // menu of its own; subscribers must show their own.
            this.OnShowContextMenu(point.x, point.y);
        }

        void MsHtmHstInterop.IDocHostUIHandler.ShowUI(uint id, MsHtmHstInterop.IOleInPlaceActiveObject activeObject, MsHtmHstInterop.IOleCommandTarget commandTarget, MsHtmHstInterop.IOleInPlaceFrame frame, MsHtmHstInterop.IOleInPlaceUIWindow uiWindow)
        {
        }

        void MsHtmHstInterop.IDocHostUIHandler.TranslateAccelerator(ref MsHtmHstInterop.tagMSG msg, ref Guid group, uint commandId)
        {
            switch (msg.message)
            {
                // Example: Control down sets the flag and falls through to OnKeyDown. V down then
                // calls Paste(true) and returns, skipping the event and the throw below.
                case SelnoVo.PInvoke.WM_KEYDOWN:
                    if ((Keys) msg.wParam == Keys.ControlKey)
                    {
                        this.controlPressed = true;
                    }
                    if (this.controlPressed && ((Keys) msg.wParam == Keys.X))
                    {
                        // The editor handles the shortcut only when it reports that normal
                        // copy/paste is unavailable; otherwise the key goes on as usual.
                        if (!this.editor.canCopyPasteNormally)
                        {
                            this.editor.Cut();
                            return;
                        }
                    }
                    if (this.controlPressed && ((Keys) msg.wParam == Keys.C))
                    {
                        if (!this.editor.canCopyPasteNormally)
                        {
                            this.editor.Copy();
                            return;
                        }
                    }
                    if (this.controlPressed && ((Keys) msg.wParam == Keys.V))
                    {
                        if (!this.editor.canCopyPasteNormally)
                        {
                            this.editor.Paste(true);
                            return;
                        }
                    }
                    this.OnKeyDown((Keys) msg.wParam);
                    break;

                case SelnoVo.PInvoke.WM_KEYUP:
                    if ((Keys) msg.wParam == Keys.ControlKey)
                    {
                        this.controlPressed = false;
                        // Releasing Control triggers the editor's after-paste step on every
                        // Control key-up, whether or not a paste happened.
                        this.editor.Paste_after_close();
                    }
                    this.OnKeyUp((Keys) msg.wParam);
                    if (this.editor != null)
                    {
                        this.editor.OnCheckHighlighter();
                    }
                    break;

                case SelnoVo.PInvoke.WM_CHAR:
                    this.OnKeyPress(Convert.ToChar(msg.wParam));
                    break;

                default:
                    break;
            }
            // Throwing COMException with HRESULT 1 (S_FALSE) tells the browser the key was not
            // handled, so it processes it itself. Only the early returns above report the key as
            // consumed.
            throw new COMException("", 1);
        }

        void MsHtmHstInterop.IDocHostUIHandler.TranslateUrl(uint translate, ref ushort url, IntPtr urlOut)
        {
        }

        void MsHtmHstInterop.IDocHostUIHandler.UpdateUI()
        {
        }

        /// <summary>
        /// Pulls focus back to the HTML host and its document before raising the event, so typing
        /// lands in the editor even when another child control is active.
        /// </summary>
        private void OnKeyDown(Keys keys)
        {
            if (this.editor.ActiveControl != this.editor.htmlHost)
            {
                this.editor.htmlHost.Focus();
                this.editor.html.focus();
            }
            if (this.KeyDown != null)
            {
                KeyEventArgs e = new KeyEventArgs(keys);
                this.KeyDown(this, e);
            }
        }

        private void OnKeyPress(char keyChar)
        {
            if (this.editor.ActiveControl != this.editor.htmlHost)
            {
                this.editor.htmlHost.Focus();
                this.editor.html.focus();
            }
            if (this.KeyPress != null)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(keyChar);
                this.KeyPress(this, e);
            }
        }

        /// <summary>
        /// Unlike key-down and key-press, key-up does not move focus.
        /// </summary>
        private void OnKeyUp(Keys keys)
        {
            if (this.KeyUp != null)
            {
                KeyEventArgs e = new KeyEventArgs(keys);
                this.KeyUp(this, e);
            }
        }

        public event MouseEventHandler ContextMenuShowing;

        public event KeyEventHandler KeyUp;

        public event KeyEventHandler KeyDown;

        public event KeyPressEventHandler KeyPress;

        public event EventHandler FlagsChanged;

        /// <summary>
        /// The setter raises FlagsChanged on every assignment, even when the value is the same.
        /// </summary>
        public MsHtmHstInterop.tagDOCHOSTUIFLAG Flags
        {
            get => 
                this.flags;
            set
            {
                this.flags = value;
                if (this.FlagsChanged != null)
                {
                    this.FlagsChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
