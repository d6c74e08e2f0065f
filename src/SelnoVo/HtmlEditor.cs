/*
 * Wraps a WebBrowser ActiveX host as a rich-text HTML editing user control with a toolbar, a
 * context menu and data-binding support. The constructor navigates the host to about:blank, and
 * NavigateComplete2 then stores the mshtml document in the html field that the editing members
 * read. Setters that find no body yet park their value in a 100 ms polling timer until the body
 * exists. Toolbar buttons, menu items and the public edit methods funnel through ExecCommand,
 * which runs an mshtml command, refocuses the document and raises PropertyChanged for HtmlText
 * plus CheckHighlighter. HtmlText, GetValue/SetValue and the IEditableObject methods sit on
 * DocumentHTML, and each OnPropertyChanged call also ends the current edit of the control's
 * binding manager; Release unhooks events, releases the browser COM object and disposes the
 * control.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using mshtml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Drawing.Imaging;
using Microsoft.Win32;
using AxSHDocVw;
using SHDocVw;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace SelnoVo
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [Designer("System.Windows.Forms.Design.AxDesigner", "System.Design")]
    [ComplexBindingProperties("DataSource", "DataMember")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),
    PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class HtmlEditor : UserControl, INotifyPropertyChanged, IEditableObject
    {
        #region Fields

        private const RegexOptions _sgOpt = RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline;
        /// <summary>
        /// Last value given to HTMLDesignMode; it is stored even in the designer, and
        /// HtmlEditor_Load and OnKeyUp read it.
        /// </summary>
        private bool _htmlDesignMode = false;
        private object objDocComm;

        /// <summary>
        /// Set by htmlHost_NavigateComplete2 and null until the first navigation completes, so
        /// accessors that can run earlier check it before use.
        /// </summary>
        internal HTMLDocumentClass html;
        private int _borderWidth = 0;
        /// <summary>
        /// Stays null in the designer, where the constructor skips creating it; Release tests for
        /// null before unhooking.
        /// </summary>
        private A.EditorUIHandler _controlWrapper = null;
        private ToolStripRenderMode _renderMode;
        private FontFamily[] _fonts;

        /// <summary>
        /// Each timer polls every 100 ms for the document body: timer1 for the DocumentHTML getter,
        /// timer2 for a pending DocumentHTML value, timer3 for a pending ReadOnly value. Each
        /// disposes itself and clears its field once the body exists.
        /// </summary>
        private Timer timer1;
        private Timer timer2;
        private Timer timer3;
        private string[] _preferredFonts;
        /// <summary>
        /// Clipboard text saved by a Ctrl+V paste with nothing selected while normal copy and paste
        /// is unavailable; Paste_after_close sends it and resets it to empty.
        /// </summary>
        private string NormalClipboardText = "";
        /// <summary>
        /// True while the body shows the markup as literal text; toggled only by
        /// btnToggleDesignMode_Click.
        /// </summary>
        private bool _sourceMode = false;
        private bool _fromVfp = false;
        /// <summary>
        /// InEdit and initialData hold the IEditableObject state: whether an edit is open and the
        /// HtmlText captured when it began.
        /// </summary>
        private bool InEdit = false;
        private string initialData;
        /// <summary>
        /// True while the toolbar is in its two-row layout; HtmlEditor_Resize flips it so each
        /// 412-pixel shift is applied and undone once.
        /// </summary>
        private bool hide_some_pan_button = false;

        #endregion

        #region public event

        /// <summary>
        /// These hide the inherited key events; they are raised from the _controlWrapper key event
        /// handlers rather than by the control's own input.
        /// </summary>
        public new event KeyEventHandler KeyUp;
        public new event KeyEventHandler KeyDown;
        public new event KeyPressEventHandler KeyPress;

        /// <summary>
        /// Raised after every ExecCommand and after a FormatBlock toolbar click.
        /// </summary>
        public event EventHandler CheckHighlighter;

        #endregion

        /// <summary>
        /// Navigating to about:blank is what triggers NavigateComplete2 and so fills the html
        /// field. The wrapper and its five subscriptions are created only at run time, which is why
        /// Release undoes them under the same DesignMode test.
        /// </summary>
        public HtmlEditor()
        {
            InitializeComponent();
            htmlHost.Navigate("about:blank");
            if (!this.DesignMode)
            {
                _controlWrapper = new A.EditorUIHandler(this);
                _controlWrapper.FlagsChanged += new EventHandler(_controlWrapper_SmartScrollbar);
                _controlWrapper.ContextMenuShowing += new MouseEventHandler(_controlWrapper_MouseDown);
                _controlWrapper.KeyUp += new KeyEventHandler(_controlWrapper_OnKeyUp);
                _controlWrapper.KeyDown += new KeyEventHandler(_controlWrapper_OnKeyDown);
                _controlWrapper.KeyPress += new KeyPressEventHandler(_controlWrapper_OnKeyPress);
            }
        }

        #region private method

        /// <summary>
        /// Builds the manifest name from the argument, so "bold" looks up
        /// "MyHTMLEditor.HtmlEditor.Resources.bold.gif"; the stream is disposed when the using
        /// block ends.
        /// </summary>
        private System.Drawing.Image GetImage(string name)
        {
            Stream img = Assembly.GetExecutingAssembly().GetManifestResourceStream("MyHTMLEditor.HtmlEditor.Resources." + name + ".gif");
            using (img)
            {
                return Image.FromStream(img);
            }
        }

        #endregion

        #region public variable

        public FontFamily[] Fonts
        {
            get { return _fonts; }
            set { _fonts = value; }
        }

        public ToolStripRenderMode RenderMode
        {
            get { return _renderMode; }
            set { }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the current mshtml document instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public mshtml.HTMLDocumentClass Document
        {
            // Null until the first navigation completes.
            get
            {
                return html;
            }
        }

        /// <summary>
        /// Sets or Gets text on HTML design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string DocumentText
        {
            // Returns the body's plain text, or an empty string while the document or its body is
            // not yet available.
            get
            {
                if (html != null)
                    if (html.body != null)
                        return html.body.innerText;

                return string.Empty;
            }
            // Assigning innerText makes the browser treat the value as text, so "<b>" appears
            // literally rather than as markup. A null value is ignored.
            set
            {
                if (html != null)
                    if (value != null)
                        html.body.innerText = value;
            }

        }

        /// <summary>
        /// Sets or Gets HTML on HTML design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string DocumentHTML
        {
            // Reading also clears the body's inline style before returning innerHTML. If the
            // document is not ready the getter returns an empty string and starts timer1 when none
            // is pending; its tick clears the style and records the snapshot used by
            // CheckSnapshotBeforeWrite.
            get
            {
                if ((html != null) && html.body != null && html.body.innerHTML != null)
                {
                    html.body.style.cssText = string.Empty;
                    return html.body.innerHTML;
                }

                #region timer1 to wait for browser loading complete
                if (timer1 == null)
                {
                    timer1 = new Timer();
                    timer1.Interval = 100;
                    timer1.Tick += new EventHandler(timer1_Tick);
                    timer1.Enabled = true;
                    return "";
                }
                return "";
                #endregion
            }

            // With no body yet, the value is held in timer2's Tag and applied by timer2_Tick. Any
            // earlier pending timer is disposed first, so only the latest assignment before load
            // survives: setting "a" then "b" leaves just "b" to apply. A null value or a null
            // document is ignored.
            set
            {
                if (html != null && value != null)
                {
                    if (html.body == null)
                    {
                        #region timer2 to wait for browser loading complete
                        if (timer2 != null)
                            timer2.Dispose();
                        timer2 = new Timer();
                        timer2.Interval = 100;
                        timer2.Tick += new EventHandler(timer2_Tick);
                        timer2.Tag = value;
                        timer2.Enabled = true;
                        #endregion
                        return;
                    }
                    html.body.style.cssText = string.Empty;
                    html.body.innerHTML = value;
                }
            }
        }

        /// <summary>
        /// Does nothing until the body exists; then stops the timer, applies the saved markup with
        /// the inline style cleared, unhooks and disposes timer2 and clears the field so the setter
        /// sees no pending work.
        /// </summary>
        void timer2_Tick(object sender, EventArgs e)
        {
            if (html != null)
            {
                if (html.body != null && timer2 != null)
                {
                    timer2.Enabled = false;
                    if (timer2.Tag != null)
                    {
                        html.body.style.cssText = string.Empty;
                        html.body.innerHTML = timer2.Tag.ToString();
                    }

                    this.timer2.Tick -= new EventHandler(timer2_Tick);
                    this.timer2.Dispose();
                    this.timer2 = null;
                }
            }
        }
        /// <summary>
        /// Gets text selected by user.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string SelectedText
        {
            get
            {
                // GetTextRange returns null for a control selection such as a selected image, so
                // that case yields an empty string.
                IHTMLTxtRange range = GetTextRange();
                if (range != null)
                    return range.text;

                return string.Empty;
            }
            // Replaces the selected text with plain text; does nothing for a control selection.
            set
            {
                IHTMLTxtRange range = GetTextRange();
                if (range != null)
                {
                    range.text = value;
                }
            }
        }

        /// <summary>
        /// Gets HTML selected by user.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string SelectedHTML
        {
            get
            {
                // Passes the selection's markup through ParseHtml, so entities are decoded and
                // whitespace collapsed before it is returned.
                IHTMLTxtRange range = GetTextRange();
                if (range == null)
                    return string.Empty;

                return ParseHtml(range.htmlText);
            }
            set
            {
                // pasteHTML inserts the value as markup in place of the selection.
                IHTMLTxtRange range = GetTextRange();
                if (range != null)
                {
                    range.pasteHTML(value);
                }
            }
        }

        /// <summary>
        /// Gets or Sets enable edit ignore Toolbar.
        /// </summary>
        public bool HTMLDesignMode
        {
            get { return this._htmlDesignMode; }
            // Outside the designer and once the document exists, switches mshtml between edit and
            // browse mode and makes the body editable only when design mode is on and ReadOnly is
            // off. Turning it on with a window handle posts SetValueColorToolbar so fonts load
            // after the current message; before the handle exists HtmlEditor_Load does this
            // instead.
            set
            {
                if (!this.DesignMode)
                {

                    if (html != null)
                    {
                        this.html.execCommand(value ? "EditMode" : "BrowseMode", true, null);

                        if (this.html.body != null)
                        {
                            (this.html.body as IHTMLElement3).contentEditable = value && !_readOnly ? "true" : "false";
                        }
                        if (value && this.IsHandleCreated)
                        {
                            this.BeginInvoke(new base_invoder(SetValueColorToolbar));
                        }
                    }
                }
                _htmlDesignMode = value;
            }
        }

        public bool EditToolbarVisible
        {
            get { return this.panelEdit.Visible; }
            set { this.panelEdit.Visible = value; }
        }

        public int BorderWidth
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
            }
        }

        /// <summary>
        /// Exposes the hosted browser to other classes in this assembly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        internal AxWebBrowser Browser
        {
            get
            {
                return htmlHost;
            }
        }

        #endregion

        #region public method

        public virtual void SelectAll()
        {
            ExecCommand("SelectAll", string.Empty);
        }

        /// <summary>
        /// In a terminal-server session, copies the selection's plain text to the Windows clipboard
        /// and then deletes it, so formatting is not carried; any exception is swallowed.
        /// </summary>
        public virtual void Cut()
        {
            if (this.CanCut())
            {
                if (canCopyPasteNormally)
                {
                    ExecCommand("Cut", string.Empty);
                }
                else
                {
                    try
                    {
                        System.Windows.Forms.Clipboard.SetData(System.Windows.Forms.DataFormats.Text, SelectedText);
                        this.Delete();
                    } catch
                    { }
                }
            }
        }

        /// <summary>
        /// In a terminal-server session only the selection's plain text reaches the Windows
        /// clipboard; any exception is swallowed.
        /// </summary>
        public virtual void Copy()
        {
            if (this.CanCopy())
            {
                if (canCopyPasteNormally)
                {
                    ExecCommand("Copy", string.Empty);
                }
                else
                {
                    try
                    {
                        System.Windows.Forms.Clipboard.SetData(System.Windows.Forms.DataFormats.Text, SelectedText);
                    } catch
                    { }
                }
            }
        }

        /// <summary>
        /// Does nothing unless the Windows clipboard holds text. Normally the browser's own Paste
        /// command runs. In a terminal-server session a selection is replaced with the text; with
        /// no selection, a menu paste types it through SendKeys at once, while a Ctrl+V paste only
        /// stores it in NormalClipboardText for Paste_after_close to send later.
        /// </summary>
        public virtual void Paste(bool from_ctrl_v)
        {
            IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
            if (data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                string clp_text = data.GetData(System.Windows.Forms.DataFormats.Text).ToString();
                if (canCopyPasteNormally)
                {
                    ExecCommand("Paste", data.GetData(System.Windows.Forms.DataFormats.Text).ToString());
                }
                else
                {
                    if (!string.IsNullOrEmpty(SelectedText))
                    {
                        this.SelectedText = clp_text;
                    }
                    else
                    {
                        if (!from_ctrl_v)
                        {
                            DoSendKeys(clp_text);
                        }
                        else
                        {
                            NormalClipboardText = clp_text;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escapes SendKeys metacharacters so the text is typed literally. Braces are escaped first
        /// with a regex, because each later replacement inserts braces that must not be escaped
        /// again: "a+(b)" becomes "a{+}{(}b{)}". If SendKeys throws, the raw text is written to a
        /// wrong_paste_ file in the current directory, stamped with day, month, year and 12-hour
        /// time.
        /// </summary>
        private void DoSendKeys(string clp_text)
        {
            StringBuilder text = new StringBuilder(Regex.Replace(clp_text, "[{}]", "{$0}"));
            text.Replace("%", "{%}");
            text.Replace("^", "{^}");
            text.Replace("(", "{(}");
            text.Replace(")", "{)}");
            text.Replace("+", "{+}");
            text.Replace("~", "{~}");
            try
            {
                System.Windows.Forms.SendKeys.Send(text.ToString());
            }
            catch
            {
                string stream_name = "wrong_paste_" +
                    DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss", DateTimeFormatInfo.InvariantInfo) + ".txt";

                using (StreamWriter sw = new StreamWriter(stream_name, false, Encoding.Default))
                {
                    sw.Write(clp_text);
                }
            }
        }

        /// <summary>
        /// Sends the text deferred by a Ctrl+V paste, if any, and clears it so a repeat call types
        /// nothing.
        /// </summary>
        internal void Paste_after_close()
        {
            if (NormalClipboardText != "")
            {
                DoSendKeys(NormalClipboardText);
                NormalClipboardText = "";
            }
        }

        public virtual void Delete()
        {
            if (CanDelete())
            {
                ExecCommand("Delete", string.Empty);
            }
        }

        public virtual void UnSelect()
        {
            ExecCommand("Unselect", string.Empty);
        }

        public virtual void Undo()
        {
            if (CanUndo())
            {
                ExecCommand("Undo", string.Empty);
            }
        }

        public virtual void Redo()
        {
            if (CanRedo())
            {
                ExecCommand("Redo", string.Empty);
            }
        }

        /// <summary>
        /// In a terminal-server session this checks the Windows clipboard for text instead of
        /// asking the browser.
        /// </summary>
        public virtual bool CanPaste()
        {
            if (canCopyPasteNormally) return QueryCommandEnabled("Paste");
            IDataObject data = System.Windows.Forms.Clipboard.GetDataObject();
            return data.GetDataPresent(System.Windows.Forms.DataFormats.Text);
        }

        /// <summary>
        /// These ask mshtml whether the command is currently enabled; in the designer
        /// QueryCommandEnabled returns false.
        /// </summary>
        public virtual bool CanCopy()
        { return QueryCommandEnabled("Copy"); }

        public virtual bool CanCut()
        { return QueryCommandEnabled("Cut"); }

        public virtual bool CanUndo()
        { return QueryCommandEnabled("Undo"); }

        public virtual bool CanRedo()
        { return QueryCommandEnabled("Redo"); }

        public virtual bool CanDelete()
        { return QueryCommandEnabled("Delete"); }

        #region private

        private void SetCheckedToolstripButton(ToolStripButton button, bool state)
        {
            button.Checked = state;
        }

        delegate void SetCheckedCallback(ToolStripButton b, bool state);

        delegate void SetTextCallback(ToolStripItem i, string value);

        delegate void base_invoder();

        /// <summary>
        /// Leaves a combo box alone while its list is open so the user's choice is not overwritten.
        /// An empty value is replaced by a default picked by the item's Tag; if it is still empty,
        /// including when the Tag is none of the three names, the text stays unchanged.
        /// </summary>
        private void SetTextToolstripButton(ToolStripItem i, string value)
        {
            if (i is ToolStripComboBox && (((ToolStripComboBox)i).IsOnDropDown || ((ToolStripComboBox)i).ComboBox.DroppedDown))
            {
                return;
            }
            if (string.IsNullOrEmpty(value))
            {
                switch (i.Tag as string)
                {
                    case "fontname":
                        value = HTMLEditorResources.DefaultFont;
                        break;
                    case "fontsize":
                        value = HTMLEditorResources.DefaultFontNameString;
                        break;
                    case "forecolor":
                        value = HTMLEditorResources.DefaultFontNameString;
                        break;
                }
            }

            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            i.Text = value;
        }

        /// <summary>
        /// Shorthand that lets mshtml show its own dialog where a command has one, such as
        /// CreateLink or InsertImage.
        /// </summary>
        private void ExecCommand(string commandName, string value)
        {
            ExecCommand(commandName, value, true);
        }

        /// <summary>
        /// In the designer the command is skipped, but the remaining steps still run. Focus returns
        /// to the host and the document after each command, then the HtmlText change and
        /// CheckHighlighter are raised so bound data and listeners see the result.
        /// </summary>
        private void ExecCommand(string commandName, string value, bool showDefaultInterface)
        {
            if (!this.DesignMode)
            {
                html.execCommand(commandName, showDefaultInterface, value);
            }
            htmlHost.Focus();
            html.focus();
            OnPropertyChanged("HtmlText");
            OnCheckHighlighter();
        }

        private bool QueryCommandEnabled(string commandName)
        {
            if (!this.DesignMode)
            {
                return html.queryCommandEnabled(commandName);
            }
            return false;
        }

        /// <summary>
        /// Reads the host's Document property by reflection and returns its selection; returns null
        /// in the designer.
        /// </summary>
        private IHTMLSelectionObject GetCurrentSelection()
        {
            if (!this.DesignMode)
            {
                PropertyInfo axpr = htmlHost.GetType().GetProperty("Document");
                IHTMLDocument2 doc2 = (IHTMLDocument2)axpr.GetValue(htmlHost, null);
                return doc2.selection;
            }

            return null;
        }

        /// <summary>
        /// Returns a text range for the selection, or null in the designer or when the selection
        /// type is Control, where createRange yields an element collection rather than a text
        /// range.
        /// </summary>
        private IHTMLTxtRange GetTextRange()
        {
            if (!this.DesignMode)
            {
                if ((html.selection.type) != "Control")
                {
                    return (IHTMLTxtRange)html.selection.createRange();
                }
            }
            return null;
        }

        #endregion

        #region Load Fonts

        /// <summary>
        /// Empty here; SetValueColorToolbar calls both methods, so overrides run when design mode
        /// is switched on or the control loads already in design mode.
        /// </summary>
        public virtual void LoadFonts()
        {
        }
        protected virtual void LoadFontSizes()
        {
        }
        #endregion

        #region Helper functions

        /// <summary>
        /// Normalises markup for SelectedHTML and source mode: drops style and script blocks, turns
        /// non-breaking spaces into spaces, replaces curly quotes with straight ones, decodes a
        /// fixed set of entities, rewrites hr and img tags, and collapses every whitespace run to
        /// one space. Empty input and calls in the designer return an empty string.
        /// </summary>
        private string ParseHtml(string html)
        {
            if (this.DesignMode)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(html) == true)
            {
                return string.Empty;
            }
            string text = html;
            // The lazy [\W\w]*? groups with Singleline match across lines and stop at the first
            // closing tag, so each block is removed separately.
            text = Regex.Replace(text, @"<style([\W\w]*?)>([\W\w]*?)</style([\W\w]*?)>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<script([\W\w]*?)>([\W\w]*?)</script([\W\w]*?)>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&nbsp;|\&\#160;", " ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            // convert ‘ and ’ into '
            text = Regex.Replace(text, @"\&lsquo;|\&rsquo;|‘|’", "'", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&ldquo;|\&rdquo;|“|”", "\"", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

            text = Regex.Replace(text, @"\&\#8226;", "·", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&quot;|\&\#34;", "\"", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#38;|\&amp;", "&", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#60;|\&lt;", "<", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#62;|\&gt;", ">", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#163;|\&pound;", "£", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#8364;|\&euro;", "€", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#169;|\&copy;", "©", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#174;|\&reg;", "®", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#8482;|\&trade;", "™", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#916;|\&Delta;", "Δ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\&\#8226;|\&bull;", "•", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            // Every hr tag becomes "<hr />" here, so the later HrTagMatchEvaluator pass only sees
            // that form and leaves it as "<hr />".
            text = Regex.Replace(text, @"<hr([^>]*)>", "<hr />", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            // Group 1 keeps the attribute text with its leading space; the pattern has no group 2,
            // so that slot is empty. "<img src=a.gif>" becomes "<img  src=a.gif >", and the
            // whitespace pass then leaves "<img src=a.gif >".
            text = Regex.Replace(text, @"<img(.[^>]*)>", new MatchEvaluator(ImgTagMatchEvaluator), RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<hr([^>]*)>", new MatchEvaluator(HrTagMatchEvaluator), RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            // Runs last so that line breaks and spacing left by earlier passes end up as single
            // spaces.
            text = Regex.Replace(text, @"\s+", " ", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            return text;
        }

        private string ImgTagMatchEvaluator(Match m)
        {
            return string.Format("<img {0} {1}>", m.Groups[1].Value, m.Groups[2].Value.ToLower());
        }
        /// <summary>
        /// Lowercases the attribute text that follows "&lt;hr".
        /// </summary>
        private string HrTagMatchEvaluator(Match m)
        {
            return string.Format("<hr{0}>", m.Groups[1].Value.ToLower());
        }

        #endregion
        #endregion

        #region private methods

        /// <summary>
        /// Loads font lists only outside the designer; it is posted with BeginInvoke from
        /// HTMLDesignMode and HtmlEditor_Load.
        /// </summary>
        private void SetValueColorToolbar()
        {
            if (!this.DesignMode)
            {
                LoadFonts();
                LoadFontSizes();
            }
        }

        #endregion
        #region protected virtual methods - who override this to get the event when it is raised

        /// <summary>
        /// Raises CheckHighlighter with empty arguments when anyone is subscribed.
        /// </summary>
        internal void OnCheckHighlighter()
        {
            if (CheckHighlighter != null)
            {
                CheckHighlighter(this, new EventArgs());
            }
        }

        #endregion

        #region ** UI Controls **
        #region Toolbar Controls
        /// <summary>
        /// Each toolbar button's Tag holds the mshtml command name, such as "Bold" or
        /// "InsertOrderedList", so one handler serves them all.
        /// </summary>
        private void btnCommand_Click(object sender, EventArgs e)
        {
            this.ExecCommand(((Control)sender).Tag as string, string.Empty);
        }

        /// <summary>
        /// InitializeComponent limits the input to 1 through 7, the HTML font size scale; the value
        /// is sent as text, e.g. "3".
        /// </summary>
        private void sizeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (html != null && !this.DesignMode)
            {
                this.ExecCommand("FontSize", sizeNumericUpDown.Value.ToString());
            }
        }
        /// <summary>
        /// Switches between rendered and source view in place. Entering source mode sets
        /// ParseHtml's output as plain text, so markup shows literally, then wraps it in a pre
        /// element: body "&lt;b&gt;x&lt;/b&gt;" displays as the text &lt;b&gt;x&lt;/b&gt;. Leaving
        /// reads that text back and assigns it as markup, so it renders bold again. Other toolbar
        /// controls are disabled in source mode and stay disabled while ReadOnly is on.
        /// </summary>
        private void btnToggleDesignMode_Click(object sender, EventArgs e)
        {
            _sourceMode = !_sourceMode;
            foreach (Control ppi in this.panelEdit.Controls)
            {
                if (ppi != btnToggleDesignMode)
                {
                    ppi.Enabled = !_sourceMode && !this._readOnly;
                }
            }

            if (_sourceMode)
            {
                html.body.innerText = ParseHtml(html.body.innerHTML);
                html.body.innerHTML = "<pre width=500>" + html.body.innerHTML + "</pre>";

            }
            else
            {
                html.body.innerHTML = html.body.innerText;
                htmlHost.BringToFront();
            }
        }

        /// <summary>
        /// Covers design mode set before the handle existed, when the HTMLDesignMode setter could
        /// not post the font loading.
        /// </summary>
        private void HtmlEditor_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (_htmlDesignMode)
                {
                    this.BeginInvoke(new base_invoder(SetValueColorToolbar));
                }
            }
        }

        #endregion

        #region Button items
        /// <summary>
        /// Uses the clicked item's Text as the colour value for mshtml.
        /// </summary>
        private void btnForeColorItem_Click(object sender, EventArgs e)
        {
            this.ExecCommand("ForeColor", ((ButtonItem)sender).Text);
        }

        private void btnBackColorItem_Click(object sender, EventArgs e)
        {
            this.ExecCommand("BackColor", ((ButtonItem)sender).Text);
        }

        /// <summary>
        /// Same steps as ExecCommand, but FormatBlock runs without a dialog and the Tag is wrapped
        /// in angle brackets: Tag "h1" is sent as "&lt;h1&gt;".
        /// </summary>
        private void btnToolstrip_Click(object sender, EventArgs e)
        {
            ButtonItem si = (ButtonItem)sender;
            if (!this.DesignMode)
            {
                html.execCommand("FormatBlock", false, String.Format("<{0}>", si.Tag));
            }
            htmlHost.Focus();
            html.focus();
            OnPropertyChanged("HtmlText");
            OnCheckHighlighter();
        }
        #endregion

        #endregion

        #region Context menu event

        private void undoMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void cutMenuItem_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void copyMenuItem_Click(object sender, EventArgs e)
        {
            Copy();
        }

        /// <summary>
        /// Passes false so, in a terminal-server session with nothing selected, the text is typed
        /// at once instead of being deferred.
        /// </summary>
        private void pasteMenuItem_Click(object sender, EventArgs e)
        {
            Paste(false);
        }

        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void redoMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            Delete();
        }

        #endregion

        #region Cell painting

        /// <summary>
        /// Paints a bevelled frame for a 3×3 table layout with gradients between the dark and
        /// darker system colours. The four edge cells get one gradient each. Cells whose row and
        /// column sum to 0 or 4 are split along the top-left to bottom-right diagonal with a
        /// different gradient in each half; every other cell, including the centre, is split along
        /// the other diagonal.
        /// </summary>
        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Rectangle bounds = e.CellBounds;
            Color dark = SystemColors.ControlDark;
            Color darkDark = SystemColors.ControlDarkDark;
            Brush brush;

            bool isEdge = (e.Row == 1 && (e.Column == 0 || e.Column == 2))
                || (e.Column == 1 && (e.Row == 0 || e.Row == 2));
            if (isEdge)
            {
                switch (e.Column)
                {
                    case 0:
                        brush = new LinearGradientBrush(bounds, darkDark, dark, LinearGradientMode.Horizontal);
                        break;
                    case 1:
                        brush = e.Row == 0
                            ? new LinearGradientBrush(bounds, darkDark, dark, LinearGradientMode.Vertical)
                            : new LinearGradientBrush(bounds, dark, darkDark, LinearGradientMode.Vertical);
                        break;
                    default:
                        brush = new LinearGradientBrush(bounds, dark, darkDark, LinearGradientMode.Horizontal);
                        break;
                }
                e.Graphics.FillRectangle(brush, bounds);
                return;
            }

            Point topLeft = bounds.Location;
            Point topRight = new Point(bounds.Right, bounds.Top);
            Point bottomLeft = new Point(bounds.Left, bounds.Bottom);
            Point bottomRight = new Point(bounds.Right, bounds.Bottom);

            // Example: column 2, row 2 sums to 4, so its upper-right triangle gets a horizontal
            // gradient and its lower-left triangle a vertical one.
            if (e.Column + e.Row == 0 || e.Column + e.Row == 4)
            {
                brush = e.Column == 0
                    ? new LinearGradientBrush(bounds, darkDark, dark, LinearGradientMode.Vertical)
                    : new LinearGradientBrush(bounds, dark, darkDark, LinearGradientMode.Horizontal);
                FillTriangle(e.Graphics, brush, topLeft, topRight, bottomRight);

                brush = e.Column == 0
                    ? new LinearGradientBrush(bounds, darkDark, dark, LinearGradientMode.Horizontal)
                    : new LinearGradientBrush(bounds, dark, darkDark, LinearGradientMode.Vertical);
                FillTriangle(e.Graphics, brush, topLeft, bottomLeft, bottomRight);
                return;
            }

            // Example: column 2, row 0 sums to 2; its upper-left triangle gets a vertical gradient
            // and its lower-right triangle a horizontal one.
            brush = e.Column == 0
                ? new LinearGradientBrush(bounds, darkDark, dark, LinearGradientMode.Horizontal)
                : new LinearGradientBrush(bounds, darkDark, dark, LinearGradientMode.Vertical);
            FillTriangle(e.Graphics, brush, topLeft, topRight, bottomLeft);

            brush = e.Column == 0
                ? new LinearGradientBrush(bounds, dark, darkDark, LinearGradientMode.Vertical)
                : new LinearGradientBrush(bounds, dark, darkDark, LinearGradientMode.Horizontal);
            FillTriangle(e.Graphics, brush, topRight, bottomRight, bottomLeft);
        }

        /// <summary>
        /// Builds a closed three-segment path through the points and fills it with the brush.
        /// </summary>
        private static void FillTriangle(Graphics graphics, Brush brush, Point first, Point second, Point third)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddLine(first, second);
            path.AddLine(second, third);
            path.AddLine(third, first);
            graphics.FillPath(brush, path);
        }

        #endregion

        #region htmlHost event

        /// <summary>
        /// After this, accessors still check html.body and poll with timers while it is null.
        /// </summary>
        private void htmlHost_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
            html = (mshtml.HTMLDocumentClass)htmlHost.Document;
        }

        /// <summary>
        /// Routes through the overridable OnKeyUp, which also raises the HtmlText change; key down
        /// and key press are only forwarded to subscribers.
        /// </summary>
        private void _controlWrapper_OnKeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void _controlWrapper_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
            {
                KeyDown(this, e);
            }
        }

        private void _controlWrapper_OnKeyPress(object sender, KeyPressEventArgs e)
        {
            //Do for VB
            if (KeyPress != null)
            {
                KeyPress(this, e);
            }
        }

        /// <summary>
        /// Refreshes each item's enabled state from the matching CanXxx check right before the menu
        /// opens, then shows it at the event's coordinates.
        /// </summary>
        private void _controlWrapper_MouseDown(object sender, MouseEventArgs e)
        {
            undoMenuItem.Enabled = CanUndo();
            redoMenuItem.Enabled = CanRedo();
            cutMenuItem.Enabled = CanCut();
            copyMenuItem.Enabled = CanCopy();
            pasteMenuItem.Enabled = CanPaste();
            deleteMenuItem.Enabled = CanDelete();
            contextMenuEdit.Show(e.X, e.Y);
        }

        /// <summary>
        /// Pumps pending messages before Refresh2 redraws the browser; any exception is only
        /// written to the console.
        /// </summary>
        private void _controlWrapper_SmartScrollbar(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                htmlHost.Refresh2();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        #endregion

        #region override methods

        /// <summary>
        /// In design mode every key release raises PropertyChanged for HtmlText, which also ends
        /// the current binding edit, so bound data follows typing.
        /// </summary>
        protected virtual void OnKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null)
            {
                KeyUp(this, e);
            }
            //Update the html
            if (_htmlDesignMode)
            {
                OnPropertyChanged("HtmlText");
            }
        }
        #endregion

        [DefaultValue(typeof(bool), "False")]
        public bool FromVfp
        {
            get
            {
                return _fromVfp;
            }
            set
            {
                _fromVfp = value;
            }
        }

        #region implementation of IDesign interface

        /// <summary>
        /// Assigns through DocumentHTML, so a value given before the body exists is applied later
        /// by timer2; unlike the HtmlText setter it raises no PropertyChanged.
        /// </summary>
        public void SetValue(string HtmlText)
        {
            this.DocumentHTML = HtmlText;
        }
        /// <summary>
        /// Treats the empty paragraph "&lt;P&gt;&amp;nbsp;&lt;/P&gt;" as no content, otherwise
        /// returns the trimmed markup; each DocumentHTML read also clears the body's inline style.
        /// </summary>
        public string GetValue()
        {
            if (this.DocumentHTML == null) return "";
            else if (this.DocumentHTML.Trim() == "<P>&nbsp;</P>") return "";
            else return this.DocumentHTML.Trim();
        }
        /// <summary>
        /// Clears all subscribers of the three key events, unhooks and releases the wrapper, stops
        /// and disposes timer1, releases the browser's COM object, disposes the host and finally
        /// disposes this control. The instance cannot be used afterwards, since htmlHost is then
        /// null.
        /// </summary>
        public void Release()
        {
            this.KeyUp = null;
            this.KeyDown = null;
            this.KeyPress = null;

            if (!this.DesignMode)
            {
                if (this._controlWrapper != null)
                {
                    _controlWrapper.FlagsChanged -= new EventHandler(_controlWrapper_SmartScrollbar);
                    _controlWrapper.ContextMenuShowing -= new MouseEventHandler(_controlWrapper_MouseDown);
                    _controlWrapper.KeyUp -= new KeyEventHandler(_controlWrapper_OnKeyUp);
                    _controlWrapper.KeyDown -= new KeyEventHandler(_controlWrapper_OnKeyDown);
                    _controlWrapper.KeyPress -= new KeyPressEventHandler(_controlWrapper_OnKeyPress);
                    _controlWrapper.Release();
                }
            }
            if (this.timer1 != null)
            {
                this.timer1.Enabled = false;
                this.timer1.Tick -= new EventHandler(timer1_Tick);
                this.timer1.Dispose();
                this.timer1 = null;
            }

            Marshal.ReleaseComObject(htmlHost.Ole);
            if (htmlHost != null)
            {
                htmlHost.Dispose();
                htmlHost = null;
            }

            Dispose(true);
        }

        #endregion

        #region implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Besides notifying listeners, asks the binding manager for this control to end its
        /// current edit, which pushes HtmlText to a bound data source.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            if (this.BindingContext != null)
            {
                this.BindingContext[this].EndCurrentEdit();
            }
        }
        #endregion Property Changed notification

        #region TakeSnapShot CheckSnapshotBeforeWrite (For Internal use only)
        /// <summary>
        /// HtmlText as recorded by TakeSnapShot or by the timer1 tick after load.
        /// </summary>
        string _sSnaphot;
        public void TakeSnapShot()
        {
            _sSnaphot = this.HtmlText;
        }

        /// <summary>
        /// Raises the HtmlText change only when the text differs from the snapshot.
        /// </summary>
        public void CheckSnapshotBeforeWrite()
        {
            if (_sSnaphot != this.HtmlText)
            {
                OnPropertyChanged("HtmlText");
            }
        }
        #endregion
        #region public properties - HtmlText
        public string HtmlText
        {
            // Same rule as GetValue but without the null check; an empty paragraph reads as empty.
            get
            {
                if (this.DocumentHTML.Trim() == "<P>&nbsp;</P>") return "";
                else return this.DocumentHTML.Trim();
            }
            // Compares with the untrimmed DocumentHTML; before the document is ready that reads as
            // empty, so assigning an empty value then changes nothing and raises nothing.
            set
            {
                if (value != this.DocumentHTML)
                {
                    this.DocumentHTML = value;
                    OnPropertyChanged("HtmlText");
                }
            }
        }
        #endregion
        /// <summary>
        /// Waits for a body with markup, clears its inline style, then stops the timer, records the
        /// snapshot and disposes it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (html != null)
            {
                if (html.body != null)
                {
                    if (html.body.innerHTML != null)
                    {
                        html.body.style.cssText = string.Empty;
                        if (this.timer1 != null)
                        {
                            this.timer1.Enabled = false;
                            _sSnaphot = this.HtmlText;
                            this.timer1.Tick -= new EventHandler(timer1_Tick);
                            this.timer1.Dispose();
                            this.timer1 = null;
                        }
                    }
                }
            }
        }
        #region public properties - ReadOnly
        private bool _readOnly = false;
        [DefaultValue(typeof(bool), "False")]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            // Body editability follows the value directly here, independent of HTMLDesignMode.
            // Before the body exists the value rides in timer3's Tag; if timer3 already exists it
            // is left as is, so its Tag keeps the value from when it was created. Toolbar controls
            // except the source toggle are enabled only when not read-only, then OnReadOnlyChanged
            // runs.
            set
            {
                _readOnly = value;
                if (html != null && html.body != null)
                {
                    (html.body as IHTMLElement3).contentEditable = value ? "false" : "true";
                }
                else
                {
                    #region timer3 to wait for browser loading complete
                    if (timer3 == null)
                    {
                        timer3 = new Timer();
                        timer3.Interval = 100;
                        timer3.Tick += new EventHandler(timer3_Tick);
                        timer3.Tag = value;
                        timer3.Enabled = true;
                    }
                    #endregion
                }
                foreach (Control ppi in this.panelEdit.Controls)
                {
                    if (ppi != this.btnToggleDesignMode)
                    {
                        ppi.Enabled = !value;
                    }
                }
                OnReadOnlyChanged();
            }
        }
        /// <summary>
        /// Applies the stored read-only flag once the body exists, then stops, unhooks and disposes
        /// timer3.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (html != null && html.body != null)
            {
                timer3.Enabled = false;
                (html.body as IHTMLElement3).contentEditable = Convert.ToBoolean(timer3.Tag) ? "false" : "true";
                this.timer3.Tick -= new EventHandler(timer3_Tick);
                this.timer3.Dispose();
                this.timer3 = null;
            }
        }
        #endregion
        /// <summary>
        /// Empty hook for subclasses, called at the end of every ReadOnly assignment.
        /// </summary>
        protected virtual void OnReadOnlyChanged()
        {

        }
        #region implementation of IEditableObject
        /// <summary>
        /// Only the first BeginEdit of an open edit records the text; later calls keep the
        /// original.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (!this.InEdit)
            {
                this.initialData = this.HtmlText;
                this.InEdit = true;
            }
        }
        /// <summary>
        /// Restores the captured text through HtmlText, which raises PropertyChanged only if it
        /// differs.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (this.InEdit)
            {
                this.HtmlText = this.initialData;
                this.InEdit = false;
            }
        }
        /// <summary>
        /// Commits by discarding the captured text and closing the edit.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (this.InEdit)
            {
                this.initialData = "";
                this.InEdit = false;
            }
        }
        #endregion
        /// <summary>
        /// Switches the toolbar between one and two rows at a width of 738. Below it, ten controls
        /// shift 412 pixels left into a second row at y 32 (the size input at 34) and the panel
        /// grows to 60; e.g. btnOutdent moves from x 446 to 34. At 738 or more the shift is undone
        /// and the panel returns to 33. The flag makes each direction run once, because moves are
        /// relative to the current Left.
        /// </summary>
        private void HtmlEditor_Resize(object sender, EventArgs e)
        {
            if (this.Width < 738)
            {
                if (!hide_some_pan_button)
                {
                    this.panelEdit.Height = 60;
                    this.btnOutdent.Location = new Point(this.btnOutdent.Left - 412, 32);
                    this.btnIndent.Location = new Point(this.btnIndent.Left - 412, 32);
                    this.btnInsertLink.Location = new Point(this.btnInsertLink.Left - 412, 32);
                    this.btnInsertPicture.Location = new Point(this.btnInsertPicture.Left - 412, 32);
                    this.btnInsertHorizontalRule.Location = new Point(this.btnInsertHorizontalRule.Left - 412, 32);
                    this.btnCleanUp.Location = new Point(this.btnCleanUp.Left - 412, 32);
                    this.btnFonts.Location = new Point(this.btnFonts.Left - 412, 32);
                    this.btnForeColor.Location = new Point(this.btnForeColor.Left - 412, 32);
                    this.btnBackColor.Location = new Point(this.btnBackColor.Left - 412, 32);
                    this.sizeNumericUpDown.Location = new Point(this.sizeNumericUpDown.Left - 412, 34);
                    hide_some_pan_button = true;
                }
            }
            else if (this.Width >= 738)
            {
                if (hide_some_pan_button)
                {
                    this.panelEdit.Height = 33;
                    this.btnOutdent.Location = new Point(this.btnOutdent.Left + 412, 5);
                    this.btnIndent.Location = new Point(this.btnIndent.Left + 412, 5);
                    this.btnInsertLink.Location = new Point(this.btnInsertLink.Left + 412, 5);
                    this.btnInsertPicture.Location = new Point(this.btnInsertPicture.Left + 412, 5);
                    this.btnInsertHorizontalRule.Location = new Point(this.btnInsertHorizontalRule.Left + 412, 5);
                    this.btnCleanUp.Location = new Point(this.btnCleanUp.Left + 412, 5);
                    this.btnFonts.Location = new Point(this.btnFonts.Left + 412, 5);
                    this.btnForeColor.Location = new Point(this.btnForeColor.Left + 412, 5);
                    this.btnBackColor.Location = new Point(this.btnBackColor.Left + 412, 5);
                    this.sizeNumericUpDown.Location = new Point(this.sizeNumericUpDown.Left + 412, 7);
                    hide_some_pan_button = false;
                }
            }
        }

        /// <summary>
        /// False inside a Windows terminal-server (remote desktop) session, where copy, cut and
        /// paste go through the Windows clipboard and SendKeys instead of mshtml commands.
        /// </summary>
        internal bool canCopyPasteNormally
        {
            get
            {
                return !System.Windows.Forms.SystemInformation.TerminalServerSession;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the component container, which owns the context menu, before the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu, the toolbar panel docked at the top at 33 pixels high, and the
        /// browser host filling the rest; most toolbar buttons share btnCommand_Click with their
        /// Tag as the command name, and the host's SizeChanged drives HtmlEditor_Resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HtmlEditor));
            this.contextMenuEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.sizeNumericUpDown = new DevComponents.Editors.IntegerInput();
            this.btnBackColor = new DevComponents.DotNetBar.ButtonX();
            this.backColorItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnForeColor = new DevComponents.DotNetBar.ButtonX();
            this.foreColorItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnCleanUp = new DevComponents.DotNetBar.ButtonX();
            this.btnInsertHorizontalRule = new DevComponents.DotNetBar.ButtonX();
            this.btnInsertPicture = new DevComponents.DotNetBar.ButtonX();
            this.btnInsertLink = new DevComponents.DotNetBar.ButtonX();
            this.btnOutdent = new DevComponents.DotNetBar.ButtonX();
            this.btnIndent = new DevComponents.DotNetBar.ButtonX();
            this.btnNumberedList = new DevComponents.DotNetBar.ButtonX();
            this.btnBulletedList = new DevComponents.DotNetBar.ButtonX();
            this.btnSuperscript = new DevComponents.DotNetBar.ButtonX();
            this.btnSubscript = new DevComponents.DotNetBar.ButtonX();
            this.btnJustifyFull = new DevComponents.DotNetBar.ButtonX();
            this.btnJustifyRight = new DevComponents.DotNetBar.ButtonX();
            this.btnJustifyCenter = new DevComponents.DotNetBar.ButtonX();
            this.btnJustifyLeft = new DevComponents.DotNetBar.ButtonX();
            this.btnStrikeThrough = new DevComponents.DotNetBar.ButtonX();
            this.btnUnderline = new DevComponents.DotNetBar.ButtonX();
            this.btnItalic = new DevComponents.DotNetBar.ButtonX();
            this.btnBold = new DevComponents.DotNetBar.ButtonX();
            this.btnToggleDesignMode = new DevComponents.DotNetBar.ButtonX();
            this.btnFonts = new DevComponents.DotNetBar.ButtonX();
            this.fontsItem = new DevComponents.DotNetBar.ButtonItem();
            this.htmlHost = new AxSHDocVw.AxWebBrowser();
            this.contextMenuEdit.SuspendLayout();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htmlHost)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuEdit
            // 
            this.contextMenuEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoMenuItem,
            this.redoMenuItem,
            this.separator1,
            this.cutMenuItem,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.separator2,
            this.selectAllMenuItem,
            this.deleteMenuItem});
            this.contextMenuEdit.Name = "contextMenuEdit";
            this.contextMenuEdit.Size = new System.Drawing.Size(165, 170);
            // 
            // undoMenuItem
            // 
            this.undoMenuItem.Name = "undoMenuItem";
            this.undoMenuItem.Size = new System.Drawing.Size(164, 22);
            this.undoMenuItem.Text = "Undo";
            this.undoMenuItem.Click += new System.EventHandler(this.undoMenuItem_Click);
            // 
            // redoMenuItem
            // 
            this.redoMenuItem.Name = "redoMenuItem";
            this.redoMenuItem.Size = new System.Drawing.Size(164, 22);
            this.redoMenuItem.Text = "Redo";
            this.redoMenuItem.Click += new System.EventHandler(this.redoMenuItem_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(161, 6);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.Size = new System.Drawing.Size(164, 22);
            this.cutMenuItem.Text = "Cut";
            this.cutMenuItem.Click += new System.EventHandler(this.cutMenuItem_Click);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(164, 22);
            this.copyMenuItem.Text = "Copy";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.Size = new System.Drawing.Size(164, 22);
            this.pasteMenuItem.Text = "Paste";
            this.pasteMenuItem.Click += new System.EventHandler(this.pasteMenuItem_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(161, 6);
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.Name = "selectAllMenuItem";
            this.selectAllMenuItem.Size = new System.Drawing.Size(164, 22);
            this.selectAllMenuItem.Text = "Select All";
            this.selectAllMenuItem.Click += new System.EventHandler(this.selectAllMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(164, 22);
            this.deleteMenuItem.Text = "Delete";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // panelEdit
            // 
            this.panelEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.panelEdit.Controls.Add(this.btnFonts);
            this.panelEdit.Controls.Add(this.sizeNumericUpDown);
            this.panelEdit.Controls.Add(this.btnBackColor);
            this.panelEdit.Controls.Add(this.btnForeColor);
            this.panelEdit.Controls.Add(this.btnCleanUp);
            this.panelEdit.Controls.Add(this.btnInsertHorizontalRule);
            this.panelEdit.Controls.Add(this.btnInsertPicture);
            this.panelEdit.Controls.Add(this.btnInsertLink);
            this.panelEdit.Controls.Add(this.btnOutdent);
            this.panelEdit.Controls.Add(this.btnIndent);
            this.panelEdit.Controls.Add(this.btnNumberedList);
            this.panelEdit.Controls.Add(this.btnBulletedList);
            this.panelEdit.Controls.Add(this.btnSuperscript);
            this.panelEdit.Controls.Add(this.btnSubscript);
            this.panelEdit.Controls.Add(this.btnJustifyFull);
            this.panelEdit.Controls.Add(this.btnJustifyRight);
            this.panelEdit.Controls.Add(this.btnJustifyCenter);
            this.panelEdit.Controls.Add(this.btnJustifyLeft);
            this.panelEdit.Controls.Add(this.btnStrikeThrough);
            this.panelEdit.Controls.Add(this.btnUnderline);
            this.panelEdit.Controls.Add(this.btnItalic);
            this.panelEdit.Controls.Add(this.btnBold);
            this.panelEdit.Controls.Add(this.btnToggleDesignMode);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEdit.Location = new System.Drawing.Point(0, 0);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(770, 33);
            this.panelEdit.TabIndex = 1;
            // 
            // sizeNumericUpDown
            // 
            this.sizeNumericUpDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.sizeNumericUpDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sizeNumericUpDown.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.sizeNumericUpDown.Location = new System.Drawing.Point(729, 7);
            this.sizeNumericUpDown.MaxValue = 7;
            this.sizeNumericUpDown.MinValue = 1;
            this.sizeNumericUpDown.Name = "sizeNumericUpDown";
            this.sizeNumericUpDown.ShowUpDown = true;
            this.sizeNumericUpDown.Size = new System.Drawing.Size(37, 20);
            this.sizeNumericUpDown.TabIndex = 22;
            this.sizeNumericUpDown.TabStop = false;
            this.sizeNumericUpDown.Value = 3;
            this.sizeNumericUpDown.ValueChanged += new System.EventHandler(this.sizeNumericUpDown_ValueChanged);
            // 
            // btnBackColor
            // 
            this.btnBackColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackColor.AutoExpandOnClick = true;
            this.btnBackColor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBackColor.Image = global::SelnoVo.Properties.Resources.LineColorHS;
            this.btnBackColor.Location = new System.Drawing.Point(680, 5);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(33, 23);
            this.btnBackColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBackColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.backColorItem});
            this.btnBackColor.TabIndex = 21;
            this.btnBackColor.TabStop = false;
            this.btnBackColor.Tag = "RemoveFormat";
            // 
            // backColorItem
            // 
            this.backColorItem.GlobalItem = false;
            this.backColorItem.Name = "backColorItem";
            this.backColorItem.Text = "foreColorItem";
            this.backColorItem.Click += new System.EventHandler(this.btnBackColorItem_Click);
            // 
            // btnForeColor
            // 
            this.btnForeColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnForeColor.AutoExpandOnClick = true;
            this.btnForeColor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnForeColor.Image = global::SelnoVo.Properties.Resources.Color_font;
            this.btnForeColor.Location = new System.Drawing.Point(641, 5);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.Size = new System.Drawing.Size(33, 23);
            this.btnForeColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnForeColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.foreColorItem});
            this.btnForeColor.TabIndex = 20;
            this.btnForeColor.TabStop = false;
            this.btnForeColor.Tag = "RemoveFormat";
            // 
            // foreColorItem
            // 
            this.foreColorItem.GlobalItem = false;
            this.foreColorItem.Name = "foreColorItem";
            this.foreColorItem.Text = "foreColorItem";
            this.foreColorItem.Click += new System.EventHandler(this.btnForeColorItem_Click);
            // 
            // btnCleanUp
            // 
            this.btnCleanUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCleanUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCleanUp.Image = global::SelnoVo.Properties.Resources.cleanup;
            this.btnCleanUp.Location = new System.Drawing.Point(605, 5);
            this.btnCleanUp.Name = "btnCleanUp";
            this.btnCleanUp.Size = new System.Drawing.Size(23, 23);
            this.btnCleanUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCleanUp.TabIndex = 19;
            this.btnCleanUp.TabStop = false;
            this.btnCleanUp.Tag = "RemoveFormat";
            this.btnCleanUp.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnInsertHorizontalRule
            // 
            this.btnInsertHorizontalRule.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsertHorizontalRule.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsertHorizontalRule.Image = global::SelnoVo.Properties.Resources.hr;
            this.btnInsertHorizontalRule.Location = new System.Drawing.Point(576, 5);
            this.btnInsertHorizontalRule.Name = "btnInsertHorizontalRule";
            this.btnInsertHorizontalRule.Size = new System.Drawing.Size(23, 23);
            this.btnInsertHorizontalRule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInsertHorizontalRule.TabIndex = 18;
            this.btnInsertHorizontalRule.TabStop = false;
            this.btnInsertHorizontalRule.Tag = "InsertHorizontalRule";
            this.btnInsertHorizontalRule.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnInsertPicture
            // 
            this.btnInsertPicture.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsertPicture.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsertPicture.Image = global::SelnoVo.Properties.Resources.InsertPictureHS;
            this.btnInsertPicture.Location = new System.Drawing.Point(547, 5);
            this.btnInsertPicture.Name = "btnInsertPicture";
            this.btnInsertPicture.Size = new System.Drawing.Size(23, 23);
            this.btnInsertPicture.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInsertPicture.TabIndex = 17;
            this.btnInsertPicture.TabStop = false;
            this.btnInsertPicture.Tag = "InsertImage";
            this.btnInsertPicture.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnInsertLink
            // 
            this.btnInsertLink.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsertLink.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsertLink.Image = global::SelnoVo.Properties.Resources.link;
            this.btnInsertLink.Location = new System.Drawing.Point(480, 5);
            this.btnInsertLink.Name = "btnInsertLink";
            this.btnInsertLink.Size = new System.Drawing.Size(23, 23);
            this.btnInsertLink.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInsertLink.TabIndex = 15;
            this.btnInsertLink.TabStop = false;
            this.btnInsertLink.Tag = "CreateLink";
            this.btnInsertLink.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnOutdent
            // 
            this.btnOutdent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOutdent.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOutdent.Image = global::SelnoVo.Properties.Resources.OutdentHS;
            this.btnOutdent.Location = new System.Drawing.Point(446, 5);
            this.btnOutdent.Name = "btnOutdent";
            this.btnOutdent.Size = new System.Drawing.Size(23, 23);
            this.btnOutdent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOutdent.TabIndex = 14;
            this.btnOutdent.TabStop = false;
            this.btnOutdent.Tag = "Outdent";
            this.btnOutdent.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnIndent
            // 
            this.btnIndent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnIndent.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnIndent.Image = global::SelnoVo.Properties.Resources.IndentHS;
            this.btnIndent.Location = new System.Drawing.Point(417, 5);
            this.btnIndent.Name = "btnIndent";
            this.btnIndent.Size = new System.Drawing.Size(23, 23);
            this.btnIndent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnIndent.TabIndex = 13;
            this.btnIndent.TabStop = false;
            this.btnIndent.Tag = "Indent";
            this.btnIndent.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnNumberedList
            // 
            this.btnNumberedList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNumberedList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNumberedList.Image = global::SelnoVo.Properties.Resources.List_NumberedHS;
            this.btnNumberedList.Location = new System.Drawing.Point(381, 5);
            this.btnNumberedList.Name = "btnNumberedList";
            this.btnNumberedList.Size = new System.Drawing.Size(23, 23);
            this.btnNumberedList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNumberedList.TabIndex = 12;
            this.btnNumberedList.TabStop = false;
            this.btnNumberedList.Tag = "InsertOrderedList";
            this.btnNumberedList.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnBulletedList
            // 
            this.btnBulletedList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBulletedList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBulletedList.Image = global::SelnoVo.Properties.Resources.List_BulletsHS;
            this.btnBulletedList.Location = new System.Drawing.Point(352, 5);
            this.btnBulletedList.Name = "btnBulletedList";
            this.btnBulletedList.Size = new System.Drawing.Size(23, 23);
            this.btnBulletedList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBulletedList.TabIndex = 11;
            this.btnBulletedList.TabStop = false;
            this.btnBulletedList.Tag = "InsertUnorderedList";
            this.btnBulletedList.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnSuperscript
            // 
            this.btnSuperscript.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSuperscript.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSuperscript.Image = global::SelnoVo.Properties.Resources.sup;
            this.btnSuperscript.Location = new System.Drawing.Point(316, 5);
            this.btnSuperscript.Name = "btnSuperscript";
            this.btnSuperscript.Size = new System.Drawing.Size(23, 23);
            this.btnSuperscript.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSuperscript.TabIndex = 10;
            this.btnSuperscript.TabStop = false;
            this.btnSuperscript.Tag = "Superscript";
            this.btnSuperscript.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnSubscript
            // 
            this.btnSubscript.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubscript.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubscript.Image = global::SelnoVo.Properties.Resources.sub;
            this.btnSubscript.Location = new System.Drawing.Point(287, 5);
            this.btnSubscript.Name = "btnSubscript";
            this.btnSubscript.Size = new System.Drawing.Size(23, 23);
            this.btnSubscript.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubscript.TabIndex = 9;
            this.btnSubscript.TabStop = false;
            this.btnSubscript.Tag = "Subscript";
            this.btnSubscript.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnJustifyFull
            // 
            this.btnJustifyFull.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJustifyFull.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJustifyFull.Image = ((System.Drawing.Image)(resources.GetObject("btnJustifyFull.Image")));
            this.btnJustifyFull.Location = new System.Drawing.Point(251, 5);
            this.btnJustifyFull.Name = "btnJustifyFull";
            this.btnJustifyFull.Size = new System.Drawing.Size(23, 23);
            this.btnJustifyFull.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnJustifyFull.TabIndex = 8;
            this.btnJustifyFull.TabStop = false;
            this.btnJustifyFull.Tag = "JustifyFull";
            this.btnJustifyFull.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnJustifyRight
            // 
            this.btnJustifyRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJustifyRight.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJustifyRight.Image = global::SelnoVo.Properties.Resources.AlignTableCellMiddleRightHS;
            this.btnJustifyRight.Location = new System.Drawing.Point(222, 5);
            this.btnJustifyRight.Name = "btnJustifyRight";
            this.btnJustifyRight.Size = new System.Drawing.Size(23, 23);
            this.btnJustifyRight.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnJustifyRight.TabIndex = 7;
            this.btnJustifyRight.TabStop = false;
            this.btnJustifyRight.Tag = "JustifyRight";
            this.btnJustifyRight.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnJustifyCenter
            // 
            this.btnJustifyCenter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJustifyCenter.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJustifyCenter.Image = global::SelnoVo.Properties.Resources.AlignTableCellMiddleCenterHS;
            this.btnJustifyCenter.Location = new System.Drawing.Point(193, 5);
            this.btnJustifyCenter.Name = "btnJustifyCenter";
            this.btnJustifyCenter.Size = new System.Drawing.Size(23, 23);
            this.btnJustifyCenter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnJustifyCenter.TabIndex = 6;
            this.btnJustifyCenter.TabStop = false;
            this.btnJustifyCenter.Tag = "JustifyCenter";
            this.btnJustifyCenter.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnJustifyLeft
            // 
            this.btnJustifyLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnJustifyLeft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJustifyLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnJustifyLeft.Image")));
            this.btnJustifyLeft.Location = new System.Drawing.Point(164, 5);
            this.btnJustifyLeft.Name = "btnJustifyLeft";
            this.btnJustifyLeft.Size = new System.Drawing.Size(23, 23);
            this.btnJustifyLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnJustifyLeft.TabIndex = 5;
            this.btnJustifyLeft.TabStop = false;
            this.btnJustifyLeft.Tag = "JustifyLeft";
            this.btnJustifyLeft.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnStrikeThrough
            // 
            this.btnStrikeThrough.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStrikeThrough.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStrikeThrough.Image = global::SelnoVo.Properties.Resources.strikethrough;
            this.btnStrikeThrough.Location = new System.Drawing.Point(128, 5);
            this.btnStrikeThrough.Name = "btnStrikeThrough";
            this.btnStrikeThrough.Size = new System.Drawing.Size(23, 23);
            this.btnStrikeThrough.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStrikeThrough.TabIndex = 4;
            this.btnStrikeThrough.TabStop = false;
            this.btnStrikeThrough.Tag = "StrikeThrough";
            this.btnStrikeThrough.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnderline.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUnderline.Image = global::SelnoVo.Properties.Resources.underline;
            this.btnUnderline.Location = new System.Drawing.Point(99, 5);
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Size = new System.Drawing.Size(23, 23);
            this.btnUnderline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUnderline.TabIndex = 3;
            this.btnUnderline.TabStop = false;
            this.btnUnderline.Tag = "Underline";
            this.btnUnderline.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnItalic.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnItalic.Image = global::SelnoVo.Properties.Resources.ItalicHS;
            this.btnItalic.Location = new System.Drawing.Point(70, 5);
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Size = new System.Drawing.Size(23, 23);
            this.btnItalic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnItalic.TabIndex = 2;
            this.btnItalic.TabStop = false;
            this.btnItalic.Tag = "Italic";
            this.btnItalic.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnBold
            // 
            this.btnBold.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBold.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBold.Image = global::SelnoVo.Properties.Resources.boldhs;
            this.btnBold.Location = new System.Drawing.Point(41, 5);
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(23, 23);
            this.btnBold.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBold.TabIndex = 1;
            this.btnBold.TabStop = false;
            this.btnBold.Tag = "Bold";
            this.btnBold.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnToggleDesignMode
            // 
            this.btnToggleDesignMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnToggleDesignMode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnToggleDesignMode.Image = global::SelnoVo.Properties.Resources.ToggleMode;
            this.btnToggleDesignMode.Location = new System.Drawing.Point(5, 5);
            this.btnToggleDesignMode.Name = "btnToggleDesignMode";
            this.btnToggleDesignMode.Size = new System.Drawing.Size(23, 23);
            this.btnToggleDesignMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnToggleDesignMode.TabIndex = 0;
            this.btnToggleDesignMode.TabStop = false;
            this.btnToggleDesignMode.Click += new System.EventHandler(this.btnToggleDesignMode_Click);
            // 
            // btnFonts
            // 
            this.btnFonts.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFonts.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFonts.Image = ((System.Drawing.Image)(resources.GetObject("btnFonts.Image")));
            this.btnFonts.Location = new System.Drawing.Point(508, 5);
            this.btnFonts.Name = "btnFonts";
            this.btnFonts.Size = new System.Drawing.Size(33, 23);
            this.btnFonts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFonts.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fontsItem});
            this.btnFonts.TabIndex = 16;
            this.btnFonts.TabStop = false;
            this.btnFonts.Tag = "";
            // 
            // fontsItem
            // 
            this.fontsItem.GlobalItem = false;
            this.fontsItem.Name = "fontsItem";
            // 
            // htmlHost
            // 
            this.htmlHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlHost.Enabled = true;
            this.htmlHost.Location = new System.Drawing.Point(0, 33);
            this.htmlHost.Margin = new System.Windows.Forms.Padding(0);
            this.htmlHost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("htmlHost.OcxState")));
            this.htmlHost.Size = new System.Drawing.Size(770, 421);
            this.htmlHost.TabIndex = 2;
            this.htmlHost.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.htmlHost_NavigateComplete2);
            this.htmlHost.SizeChanged += new System.EventHandler(this.HtmlEditor_Resize);
            // 
            // HtmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.htmlHost);
            this.Controls.Add(this.panelEdit);
            this.Name = "HtmlEditor";
            this.Size = new System.Drawing.Size(770, 454);
            this.Load += new System.EventHandler(this.HtmlEditor_Load);
            this.contextMenuEdit.ResumeLayout(false);
            this.panelEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htmlHost)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuEdit;
        private System.Windows.Forms.ToolStripMenuItem undoMenuItem;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem cutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteMenuItem;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.Panel panelEdit;
        private DevComponents.DotNetBar.ButtonX btnToggleDesignMode;
        private DevComponents.DotNetBar.ButtonX btnItalic;
        private DevComponents.DotNetBar.ButtonX btnBold;
        private DevComponents.DotNetBar.ButtonX btnStrikeThrough;
        private DevComponents.DotNetBar.ButtonX btnUnderline;
        private DevComponents.DotNetBar.ButtonX btnJustifyFull;
        private DevComponents.DotNetBar.ButtonX btnJustifyRight;
        private DevComponents.DotNetBar.ButtonX btnJustifyCenter;
        private DevComponents.DotNetBar.ButtonX btnJustifyLeft;
        private DevComponents.DotNetBar.ButtonX btnSuperscript;
        private DevComponents.DotNetBar.ButtonX btnSubscript;
        private DevComponents.DotNetBar.ButtonX btnNumberedList;
        private DevComponents.DotNetBar.ButtonX btnBulletedList;
        private DevComponents.DotNetBar.ButtonX btnInsertHorizontalRule;
        private DevComponents.DotNetBar.ButtonX btnInsertPicture;
        private DevComponents.DotNetBar.ButtonX btnInsertLink;
        private DevComponents.DotNetBar.ButtonX btnOutdent;
        private DevComponents.DotNetBar.ButtonX btnIndent;
        private DevComponents.DotNetBar.ButtonX btnCleanUp;
        private DevComponents.DotNetBar.ButtonX btnForeColor;
        private DevComponents.DotNetBar.ButtonItem foreColorItem;
        private DevComponents.DotNetBar.ButtonX btnBackColor;
        private DevComponents.DotNetBar.ButtonItem backColorItem;
        private DevComponents.Editors.IntegerInput sizeNumericUpDown;
        /// <summary>
        /// Internal so other classes in the assembly can reach the host; Release sets it to null.
        /// </summary>
        internal AxSHDocVw.AxWebBrowser htmlHost;
        private DevComponents.DotNetBar.ButtonX btnFonts;
        private DevComponents.DotNetBar.ButtonItem fontsItem;

        #endregion
    }
}
