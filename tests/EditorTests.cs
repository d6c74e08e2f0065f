/*
 * Tests drive the HtmlEditor through a Host. Each test creates a Host inside a using block, which
 * shows the form and waits for the document body. The test then sets properties, clicks toolbar
 * buttons and menu items read from private fields by name, or sends window messages, and checks
 * the body's innerHTML. Changes attaches a list to PropertyChanged so tests can count
 * notifications, for example that assigning the same HtmlText twice raises only one. Some tests
 * pass an action that runs before the form is shown, when there is no body yet, and then poll
 * until a private timer field becomes null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using MsHtmHstInterop;
using SelnoVo;
using Xunit;

namespace Tests
{
	public class EditorTests
	{
		/// <summary>
		/// Only events raised after this call are recorded. The handler stays attached, so the
		/// toolbar test clears the returned list between clicks instead of calling this again.
		/// </summary>
		private static List<string> Changes(HtmlEditor editor)
		{
			List<string> changes = new List<string>();
			editor.PropertyChanged += (sender, e) => changes.Add(e.PropertyName);
			return changes;
		}

		[Fact]
		public void StartShowsToolbarOverAnEmptyEditableDocument()
		{
			using (Host host = new Host())
			{
				Panel panel = host.Field<Panel>("panelEdit");
				List<ButtonX> buttons = panel.Controls.OfType<ButtonX>().ToList();
				// The toolbar panel holds 22 buttons with images and one integer box. The browser
				// host must start at or below the panel's bottom edge.
				Assert.Equal(22, buttons.Count);
				Assert.Single(panel.Controls.OfType<IntegerInput>());
				Assert.All(buttons, button => Assert.NotNull(button.Image));
				Assert.True(host.Editor.htmlHost.Top >= panel.Bottom);
				Assert.Equal("", host.Body);
				host.Type("hi");
				Assert.Equal("hi", host.Body);
			}
		}

		[Fact]
		public void HtmlContentIsSetAndReadBackWithTheBodyStyleCleared()
		{
			using (Host host = new Host())
			{
				HtmlEditor editor = host.Editor;
				List<string> changes = Changes(editor);
				editor.DocumentHTML = "<b>x</b>";
				// The style is set after the HTML so that the next read of DocumentHTML is what
				// clears it. The body markup itself comes back unchanged.
				editor.Document.body.style.cssText = "color: red";
				Assert.Equal("<b>x</b>", editor.DocumentHTML);
				Assert.Equal("", editor.Document.body.style.cssText);
				editor.HtmlText = "<i>y</i>";
				// The second, identical assignment must raise nothing, so changes holds a single
				// entry.
				editor.HtmlText = "<i>y</i>";
				Assert.Equal(new[] { "HtmlText" }, changes);
				Assert.Equal("<i>y</i>", host.Body);
				// Surrounding spaces are trimmed. A lone paragraph holding only &nbsp; reads back
				// as empty from both GetValue and HtmlText.
				editor.SetValue(" <u>z</u> ");
				Assert.Equal("<u>z</u>", editor.GetValue());
				editor.SetValue("<P>&nbsp;</P>");
				Assert.Equal("", editor.GetValue());
				Assert.Equal("", editor.HtmlText);
			}
		}

		[Fact]
		public void ValueSetOrReadBeforeTheBodyExistsIsHandledWhenItAppears()
		{
			// The action runs before Form.Show, so SetValue meets a null body. The value must
			// still arrive once the body appears.
			using (Host host = new Host(editor => editor.SetValue("<i>y</i>")))
			{
				Host.Pump(() => host.Body == "<i>y</i>");
			}
			string early = null;
			// Reading DocumentHTML with no body gives an empty string. Once timer1 has been
			// cleared, a snapshot check must find nothing changed and raise no notification.
			using (Host host = new Host(editor => early = editor.DocumentHTML))
			{
				Assert.Equal("", early);
				Host.Pump(() => host.Field<Timer>("timer1") == null);
				List<string> changes = Changes(host.Editor);
				host.Editor.CheckSnapshotBeforeWrite();
				Assert.Empty(changes);
			}
		}

		[Fact]
		public void DocumentTextSetsAndReadsTheBodyText()
		{
			using (Host host = new Host())
			{
				// Assigned text is stored HTML-encoded, so "<" and "&" become entities. Reading it
				// back drops the tags and keeps the text, so "<p>one <b>two</b></p>" gives "one
				// two".
				host.Editor.DocumentText = "a < b & c";
				Assert.Equal("a &lt; b &amp; c", host.Body);
				host.Body = "<p>one <b>two</b></p>";
				Assert.Equal("one two", host.Editor.DocumentText);
			}
		}

		[Fact]
		public void DesignModeAndReadOnlyDecideWhetherTheDocumentIsEditable()
		{
			// With design mode off, the document ignores typing until HTMLDesignMode makes the
			// body contentEditable.
			using (Host host = new Host(designMode: false))
			{
				HtmlEditor editor = host.Editor;
				host.Type("a");
				Assert.Equal("", host.Body);
				editor.HTMLDesignMode = true;
				Assert.Equal("true", ((mshtml.IHTMLElement3) editor.Document.body).contentEditable);
				host.Type("a");
				Assert.Equal("a", host.Body);

				// ReadOnly overrides design mode. The body stops being editable and every toolbar
				// control except the source toggle is disabled. Clearing ReadOnly re-enables all
				// of them, and typing appends again.
				editor.ReadOnly = true;
				Assert.Equal("false", ((mshtml.IHTMLElement3) editor.Document.body).contentEditable);
				host.Type("b");
				Assert.Equal("a", host.Body);
				Control toggle = host.Field<Control>("btnToggleDesignMode");
				Assert.All(host.Field<Panel>("panelEdit").Controls.Cast<Control>(), c => Assert.Equal(c == toggle, c.Enabled));

				editor.ReadOnly = false;
				Assert.All(host.Field<Panel>("panelEdit").Controls.Cast<Control>(), c => Assert.True(c.Enabled));
				host.Type("b");
				Assert.Equal("ab", host.Body);

				editor.HTMLDesignMode = false;
				Assert.Equal("false", ((mshtml.IHTMLElement3) editor.Document.body).contentEditable);
			}
		}

		[Fact]
		public void ReadOnlySetBeforeTheBodyExistsIsAppliedWhenItAppears()
		{
			// ReadOnly set before the body exists is applied once timer3 has been cleared.
			using (Host host = new Host(editor => editor.ReadOnly = true))
			{
				Host.Pump(() => host.Field<Timer>("timer3") == null);
				Assert.Equal("false", ((mshtml.IHTMLElement3) host.Editor.Document.body).contentEditable);
				host.Type("a");
				Assert.Equal("", host.Body);
			}
		}

		[Fact]
		public void SelectionIsReadCleanedAndReplaced()
		{
			using (Host host = new Host())
			{
				HtmlEditor editor = host.Editor;
				// The body mixes a style block, a script, entities, a CRLF followed by spaces, and
				// two forms of hr. SelectedHTML drops the style and the script, decodes the
				// entities, collapses "&nbsp;\r\n  " into one space and writes both hr tags as
				// "<hr />". Before SelectAll nothing is selected, so SelectedText is empty.
				host.Body = "<style>p{}</style><p>Tom &amp; &quot;Jerry&quot;&nbsp;\r\n  &lt;3</p><script>x()</script><hr><b>!</b><HR SIZE=2>";
				Assert.Equal("", editor.SelectedText);
				editor.SelectAll();
				Assert.Equal("<p>Tom & \"Jerry\" <3</p><hr /><b>!</b><hr />", editor.SelectedHTML);
				// Assigned text is encoded, so "a<b" is stored as "a&lt;b" and reads back as
				// "a<b".
				editor.SelectedText = "a<b";
				Assert.Equal("a&lt;b", host.Body);
				editor.SelectAll();
				Assert.Equal("a<b", editor.SelectedText);
				editor.SelectAll();
				editor.SelectedHTML = "<b>c</b>";
				Assert.Equal("<b>c</b>", host.Body);
				editor.SelectAll();
				// UnSelect after SelectAll leaves an empty selection.
				editor.UnSelect();
				Assert.Equal("", editor.SelectedText);
			}
		}

		[Fact]
		public void EachToolbarButtonRunsItsCommandOnTheSelection()
		{
			// Maps each button to the body it must leave after acting on a fully selected "x".
			Dictionary<string, string> expected = new Dictionary<string, string>
			{
				{ "btnBold", "<b>x</b>" }, { "btnItalic", "<i>x</i>" }, { "btnUnderline", "<u>x</u>" },
				{ "btnStrikeThrough", "<strike>x</strike>" }, { "btnJustifyLeft", "<p align=\"left\">x</p>" },
				{ "btnJustifyCenter", "<p align=\"center\">x</p>" }, { "btnJustifyRight", "<p align=\"right\">x</p>" },
				{ "btnJustifyFull", "<p align=\"justify\">x</p>" }, { "btnSubscript", "<sub>x</sub>" },
				{ "btnSuperscript", "<sup>x</sup>" }, { "btnNumberedList", "<ol><li>x</li></ol>" },
				{ "btnBulletedList", "<ul><li>x</li></ul>" }, { "btnIndent", "<blockquote>x</blockquote>" },
				{ "btnInsertLink", "<a href=\"\">x</a>" }, { "btnInsertPicture", "<img src=\"\">" },
				{ "btnInsertHorizontalRule", "<hr>" },
			};
			using (Host host = new Host())
			{
				List<string> changes = Changes(host.Editor);
				int highlights = 0;
				host.Editor.CheckHighlighter += (sender, e) => highlights++;
				// Each round resets the body and both counters, so a single click must give
				// exactly one HtmlText notification and one CheckHighlighter event.
				foreach (KeyValuePair<string, string> button in expected)
				{
					host.Body = "x";
					host.Editor.SelectAll();
					changes.Clear();
					highlights = 0;
					host.Field<ButtonX>(button.Key).PerformClick();
					Assert.Equal(button.Value, host.Body);
					Assert.Equal(new[] { "HtmlText" }, changes);
					Assert.Equal(1, highlights);
				}

				// With formatting stacked, CleanUp strips the bold and italic but keeps the
				// blockquote, which only Outdent removes.
				host.Body = "x";
				host.Editor.SelectAll();
				foreach (string name in new[] { "btnIndent", "btnBold", "btnItalic" })
				{
					host.Field<ButtonX>(name).PerformClick();
				}
				Assert.Equal("<blockquote><b><i>x</i></b></blockquote>", host.Body);
				host.Field<ButtonX>("btnCleanUp").PerformClick();
				Assert.Equal("<blockquote>x</blockquote>", host.Body);
				host.Field<ButtonX>("btnOutdent").PerformClick();
				Assert.Equal("x", host.Body);
			}
		}

		[Fact]
		public void FontSizeBoxRunsFontSizeWithItsValue()
		{
			using (Host host = new Host())
			{
				host.Body = "x";
				host.Editor.SelectAll();
				// Setting the box's value runs the font size command with it, so 5 wraps the
				// selection in a size 5 font tag.
				host.Field<IntegerInput>("sizeNumericUpDown").Value = 5;
				Assert.Equal("<font size=\"5\">x</font>", host.Body);
			}
		}

		[Fact]
		public void ColourButtonsOpenTheirItemAndChoosingItRunsTheColourCommand()
		{
			using (Host host = new Host())
			{
				// Clicking a colour button only opens its context menu. Choosing the menu's first
				// item applies the colour, and the expected markup for both buttons carries the
				// same colour value.
				foreach (var (name, html) in new[] { ("btnForeColor", "<font color=\"foreColorItem\">x</font>"), ("btnBackColor", "<font style=\"background-color: foreColorItem\">x</font>") })
				{
					ButtonX button = host.Field<ButtonX>(name);
					host.Body = "x";
					host.Editor.SelectAll();
					button.PerformClick();
					Assert.True(button.ContextMenuStrip.Visible);
					button.ContextMenuStrip.Items[0].PerformClick();
					Assert.Equal(html, host.Body);
				}
			}
		}

		[Fact]
		public void SourceToggleShowsTheHtmlAsTextAndRendersItAgain()
		{
			using (Host host = new Host())
			{
				Control toggle = host.Field<Control>("btnToggleDesignMode");
				Control bold = host.Field<Control>("btnBold");
				host.Body = "<b>x</b> &amp;";
				// The first click shows the source as escaped text inside a pre element, while
				// DocumentText still yields the source text. Formatting buttons are disabled but
				// the toggle stays enabled. The second click renders the text as markup again and
				// re-enables them.
				host.Field<ButtonX>("btnToggleDesignMode").PerformClick();
				Assert.Equal("<pre width=500>&lt;b&gt;x&lt;/b&gt; &amp;</pre>", host.Body);
				Assert.Equal("<b>x</b> &", host.Editor.DocumentText);
				Assert.False(bold.Enabled);
				Assert.True(toggle.Enabled);
				host.Field<ButtonX>("btnToggleDesignMode").PerformClick();
				Assert.Equal("<b>x</b> &", host.Body);
				Assert.True(bold.Enabled);
			}
		}

		[Fact]
		public void EditCommandsRunOnlyWhenTheirCanAnswerSaysSo()
		{
			using (Host host = new Host())
			{
				HtmlEditor editor = host.Editor;
				host.Body = "abc";
				// With nothing selected, every Can check is false, so Copy, Delete and Undo change
				// neither the clipboard nor the body.
				Clipboard.SetText("clip");
				Assert.False(editor.CanCopy() || editor.CanCut() || editor.CanDelete() || editor.CanUndo() || editor.CanRedo());
				editor.Copy();
				editor.Delete();
				editor.Undo();
				Assert.Equal("clip", Clipboard.GetText());
				Assert.Equal("abc", host.Body);

				// After Delete, Undo and Redo move the body between "abc" and "", and Redo then
				// has nothing left to do. Paste(false) inserts the clipboard text, and Cut
				// overwrites the clipboard with the selection.
				editor.SelectAll();
				editor.Copy();
				Assert.Equal("abc", Clipboard.GetText());
				editor.Delete();
				Assert.Equal("", host.Body);
				Assert.True(editor.CanUndo());
				editor.Undo();
				Assert.Equal("abc", host.Body);
				editor.Redo();
				Assert.Equal("", host.Body);
				Assert.False(editor.CanRedo());
				editor.Paste(false);
				Assert.Equal("abc", host.Body);
				editor.SelectAll();
				Clipboard.SetText("other");
				editor.Cut();
				Assert.Equal("abc", Clipboard.GetText());
				Assert.Equal("", host.Body);
			}
		}

		[Fact]
		public void RightClickOpensTheContextMenuWhoseItemsRunTheirCommands()
		{
			using (Host host = new Host())
			{
				ContextMenuStrip menu = host.Field<ContextMenuStrip>("contextMenuEdit");
				ToolStripItem Item(string name) => host.Field<ToolStripItem>(name + "MenuItem");
				// Opens and closes the menu, then reports the items' Enabled states in the order
				// undo, redo, cut, copy, paste, delete.
				bool[] Enabled()
				{
					host.RightClick(10, 10);
					menu.Close();
					return new[] { "undo", "redo", "cut", "copy", "paste", "delete" }.Select(name => Item(name).Enabled).ToArray();
				}
				void Choose(string name)
				{
					host.RightClick(10, 10);
					Assert.True(menu.Visible);
					Assert.True(Item(name).Enabled);
					Item(name).PerformClick();
					menu.Close();
				}
				host.Body = "abc";
				Clipboard.Clear();
				Choose("selectAll");
				// With everything selected and an empty clipboard, only cut, copy and delete are
				// enabled. After everything is deleted, only undo and paste are.
				Assert.Equal(new[] { false, false, true, true, false, true }, Enabled());
				Choose("copy");
				Assert.Equal("abc", Clipboard.GetText());
				Choose("delete");
				Assert.Equal("", host.Body);
				Assert.Equal(new[] { true, false, false, false, true, false }, Enabled());
				Choose("undo");
				Assert.Equal("abc", host.Body);
				Choose("redo");
				Assert.Equal("", host.Body);
				Choose("paste");
				Assert.Equal("abc", host.Body);
				Choose("selectAll");
				Choose("cut");
				Assert.Equal("", host.Body);
			}
		}

		[Fact]
		public void KeysRaiseTheEditorEventsAndReleasingCtrlRunsPasteAfterClose()
		{
			using (Host host = new Host())
			{
				HtmlEditor editor = host.Editor;
				List<string> events = new List<string>();
				editor.KeyDown += (sender, e) => events.Add("down " + e.KeyCode);
				editor.KeyUp += (sender, e) => events.Add("up " + e.KeyCode);
				editor.KeyPress += (sender, e) => events.Add("press " + e.KeyChar);
				editor.CheckHighlighter += (sender, e) => events.Add("highlight");
				editor.PropertyChanged += (sender, e) => events.Add(e.PropertyName);
				host.Type("a");
				// Typing one key gives the key events in the order down, press, up, then the
				// HtmlText notification, then the highlighter event.
				Assert.Equal(new[] { "down A", "press a", "up A", "HtmlText", "highlight" }, events);
				Assert.Equal("a", host.Body);

				editor.HTMLDesignMode = false;
				events.Clear();
				// Outside design mode, a key up still raises KeyUp and the highlighter, but no
				// HtmlText notification.
				host.Message(PInvoke.WM_KEYUP, (int) Keys.B);
				Assert.Equal(new[] { "up B", "highlight" }, events);

				editor.HTMLDesignMode = true;
				// The private NormalClipboardText is seeded so that pressing and releasing Ctrl
				// has something to act on. Afterwards the field must be empty, and no new file
				// matching wrong_paste_* may appear in the working directory.
				typeof(HtmlEditor).GetField("NormalClipboardText", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(editor, "50%");
				int failedPastes = System.IO.Directory.GetFiles(".", "wrong_paste_*").Length;
				host.Message(PInvoke.WM_KEYDOWN, (int) Keys.ControlKey);
				host.Message(PInvoke.WM_KEYUP, (int) Keys.ControlKey);
				Assert.Equal("", host.Field<string>("NormalClipboardText"));
				Assert.Equal(failedPastes, System.IO.Directory.GetFiles(".", "wrong_paste_*").Length);
			}
		}

		[Fact]
		public void NarrowEditorMovesTheRightHandControlsToASecondRow()
		{
			using (Host host = new Host())
			{
				Panel panel = host.Field<Panel>("panelEdit");
				Control outdent = host.Field<Control>("btnOutdent");
				Control size = host.Field<Control>("sizeNumericUpDown");
				int left = outdent.Left;
				// At width 600 the right-hand controls wrap to a second row. The panel grows from
				// 33 to 60, Outdent moves down from 5 to 32 and left by 412 pixels, and the size
				// box sits at 34. Width 1000 restores the single row exactly.
				host.Form.Width = 600;
				Assert.Equal(60, panel.Height);
				Assert.Equal(32, outdent.Top);
				Assert.Equal(left - 412, outdent.Left);
				Assert.Equal(34, size.Top);
				host.Form.Width = 1000;
				Assert.Equal(33, panel.Height);
				Assert.Equal(5, outdent.Top);
				Assert.Equal(left, outdent.Left);
			}
		}

		[Fact]
		public void EditToolbarVisibleShowsAndHidesTheToolbar()
		{
			using (Host host = new Host())
			{
				// Hiding the toolbar moves the browser host to the top of the editor.
				host.Editor.EditToolbarVisible = false;
				Assert.False(host.Field<Panel>("panelEdit").Visible);
				Assert.Equal(0, host.Editor.htmlHost.Top);
				host.Editor.EditToolbarVisible = true;
				Assert.True(host.Editor.EditToolbarVisible);
			}
		}

		[Fact]
		public void EditableObjectAndSnapshotFollowHtmlText()
		{
			using (Host host = new Host())
			{
				HtmlEditor editor = host.Editor;
				IEditableObject editable = editor;
				editor.HtmlText = "a";
				// A second BeginEdit does not replace the saved value, so CancelEdit returns to
				// "a" rather than "b". After EndEdit, CancelEdit has nothing to restore and "d"
				// stays.
				editable.BeginEdit();
				editor.DocumentHTML = "b";
				editable.BeginEdit();
				editor.DocumentHTML = "c";
				editable.CancelEdit();
				Assert.Equal("a", editor.HtmlText);
				editable.BeginEdit();
				editor.DocumentHTML = "d";
				editable.EndEdit();
				editable.CancelEdit();
				Assert.Equal("d", editor.HtmlText);

				List<string> changes = Changes(editor);
				// A snapshot check right after TakeSnapShot raises nothing. Once typing has
				// changed the body, the check raises HtmlText.
				editor.TakeSnapShot();
				editor.CheckSnapshotBeforeWrite();
				Assert.Empty(changes);
				host.Type("e");
				changes.Clear();
				editor.CheckSnapshotBeforeWrite();
				Assert.Equal(new[] { "HtmlText" }, changes);
			}
		}

		[Fact]
		public void NewHostFlagsRefreshTheBrowserWhichAsksForThemAgain()
		{
			using (Host host = new Host())
			{
				SHDocVw.WebBrowser browser = (SHDocVw.WebBrowser) host.Browser;
				Assert.Equal(0u, browser.HostFlags);
				// Setting the handler's Flags must make the browser read the host flags again, so
				// HostFlags goes from 0 to 0x88.
				host.Field<A.EditorUIHandler>("_controlWrapper").Flags = tagDOCHOSTUIFLAG.DOCHOSTUIFLAG_SCROLL_NO | tagDOCHOSTUIFLAG.DOCHOSTUIFLAG_FLAT_SCROLLBAR;
				Assert.Equal(0x88u, browser.HostFlags);
			}
		}

		[Fact]
		public void ReleaseUnhooksReleasesTheBrowserAndDisposesTheEditor()
		{
			using (Host host = new Host(editor => editor.DocumentHTML.ToString()))
			{
				HtmlEditor editor = host.Editor;
				A.EditorUIHandler handler = host.Field<A.EditorUIHandler>("_controlWrapper");
				// Release must dispose the editor and null out htmlHost and timer1. After that,
				// the UI handler's ShowContextMenu must no longer open the edit menu.
				editor.Release();
				Assert.True(editor.IsDisposed);
				Assert.Null(editor.htmlHost);
				Assert.Null(host.Field<Timer>("timer1"));
				tagPOINT point = new tagPOINT();
				((IDocHostUIHandler) handler).ShowContextMenu(0, ref point, null, null);
				Assert.False(host.Field<ContextMenuStrip>("contextMenuEdit").Visible);
			}
		}
	}
}
