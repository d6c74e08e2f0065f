/*
 * Stand-in for the MSHTML document of the Internet Explorer WebBrowser control, which does not
 * exist under Mono; it renders nothing. The document keeps its body as an HTML string and the
 * selection as a range of it, and execCommand does plainly what each command means.
 */
namespace mshtml
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	public interface IHTMLDocument2
	{
		IHTMLSelectionObject selection { get; }
	}

	public interface IHTMLElement
	{
		string innerHTML { get; set; }
		string innerText { get; set; }
		IHTMLStyle style { get; }
	}

	public interface IHTMLElement3
	{
		string contentEditable { get; set; }
	}

	public interface IHTMLStyle
	{
		string cssText { get; set; }
	}

	public interface IHTMLSelectionObject
	{
		string type { get; }
		object createRange();
	}

	public interface IHTMLTxtRange
	{
		string text { get; set; }
		string htmlText { get; }
		void pasteHTML(string html);
	}

	/// <summary>
	/// Needs the hosting control, which focus() passes focus to; the MSHTML coclass is created
	/// without arguments.
	/// </summary>
	public class HTMLDocumentClass : IHTMLDocument2, IHTMLSelectionObject, MsHtmHstInterop.ICustomDoc
	{
		// Commands that wrap the selection in a tag ({0} is the command's value), and those that insert one.
		private static readonly Dictionary<string, string> wraps = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Bold", "<b>" }, { "Italic", "<i>" }, { "Underline", "<u>" }, { "StrikeThrough", "<strike>" },
			{ "Subscript", "<sub>" }, { "Superscript", "<sup>" }, { "Indent", "<blockquote>" },
			{ "JustifyLeft", "<p align=\"left\">" }, { "JustifyCenter", "<p align=\"center\">" },
			{ "JustifyRight", "<p align=\"right\">" }, { "JustifyFull", "<p align=\"justify\">" },
			{ "InsertOrderedList", "<ol><li>" }, { "InsertUnorderedList", "<ul><li>" }, { "CreateLink", "<a href=\"{0}\">" },
			{ "FontSize", "<font size=\"{0}\">" }, { "ForeColor", "<font color=\"{0}\">" }, { "BackColor", "<font style=\"background-color: {0}\">" },
		};
		private static readonly Dictionary<string, string> inserts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "InsertHorizontalRule", "<hr>" }, { "InsertImage", "<img src=\"{0}\">" },
		};
		private readonly Control window;
		private readonly Stack<string> undo = new Stack<string>();
		private readonly Stack<string> redo = new Stack<string>();
		private HTMLBody bodyElement;
		private bool designMode;
		/// <summary>
		/// Offsets into the HTML string, tags included, whereas MSHTML ranges move over the
		/// rendered text; with html "&lt;b&gt;x&lt;/b&gt;", SelectAll here selects all 8
		/// characters, not the single letter.
		/// </summary>
		private int start;
		private int end;
		internal string html = string.Empty;
		internal MsHtmHstInterop.IDocHostUIHandler UIHandler;
		internal event EventHandler Changed;

		public HTMLDocumentClass(Control window)
		{
			this.window = window;
		}

		public IHTMLElement body => bodyElement;

		public IHTMLSelectionObject selection => this;

		/// <summary>
		/// Only "None" or "Text" here, chosen by whether the range is empty; MSHTML also answers
		/// "Control" when an element such as an image is selected.
		/// </summary>
		string IHTMLSelectionObject.type => start == end ? "None" : "Text";

		object IHTMLSelectionObject.createRange() => new TextRange(this, start, end);

		internal bool Editable => bodyElement != null && (bodyElement.contentEditable == "true" || (designMode && bodyElement.contentEditable != "false"));

		public void SetUIHandler(MsHtmHstInterop.IDocHostUIHandler pUIHandler)
		{
			UIHandler = pUIHandler;
		}

		public void focus()
		{
			window.Focus();
		}

		internal void Load()
		{
			bodyElement = new HTMLBody(this);
		}

		public bool queryCommandEnabled(string cmdID)
		{
			switch (cmdID)
			{
				case "Copy": return start != end;
				case "Cut":
				case "Delete": return Editable && start != end;
				case "Paste": return Editable && Clipboard.ContainsText();
				case "Undo": return Editable && undo.Count > 0;
				case "Redo": return Editable && redo.Count > 0;
				default: return true;
			}
		}

		public bool execCommand(string cmdID, bool showUI, object value)
		{
			switch (cmdID)
			{
				case "EditMode":
				case "BrowseMode":
					designMode = cmdID == "EditMode";
					return true;
				case "SelectAll":
					Select(0, html.Length);
					return true;
				case "Unselect":
					Select(end, end);
					return true;
			}
			if (!queryCommandEnabled(cmdID) || (!Editable && cmdID != "Copy"))
			{
				return false;
			}
			string selected = html.Substring(start, end - start);
			string open;
			switch (cmdID)
			{
				case "Copy":
				case "Cut":
					Clipboard.SetText(ToText(selected));
					if (cmdID == "Cut")
					{
						Edit(start, end, "", "", "");
					}
					break;
				case "Delete":
					Edit(start, end, "", "", "");
					break;
				case "Paste":
					Edit(start, end, ToHtml(Clipboard.GetText()), "", "");
					break;
				case "Undo":
					Restore(undo, redo);
					break;
				case "Redo":
					Restore(redo, undo);
					break;
				case "RemoveFormat":
					Strip(@"</?(b|i|u|strike|sub|sup|font)\b[^>]*>");
					break;
				case "Outdent":
					Strip(@"</?blockquote\b[^>]*>");
					break;
				default:
					if (inserts.TryGetValue(cmdID, out open))
					{
						Edit(start, end, string.Format(open, value), "", "");
					}
					else if (wraps.TryGetValue(cmdID, out open))
					{
						open = string.Format(open, value);
						string close = "";
						foreach (Match tag in Regex.Matches(open, @"<(\w+)"))
						{
							close = "</" + tag.Groups[1].Value + ">" + close;
						}
						Edit(start, end, open, selected, close);
					}
					else
					{
						return false;
					}
					break;
			}
			return true;
		}

		/// <summary>
		/// Replaces [from, to) of the body by before + inner + after, keeping the earlier body for
		/// Undo, and selects inner (a caret after before, where inner is empty).
		/// </summary>
		internal void Edit(int from, int to, string before, string inner, string after)
		{
			undo.Push(html);
			redo.Clear();
			html = html.Substring(0, from) + before + inner + after + html.Substring(to);
			Select(from + before.Length, from + before.Length + inner.Length);
		}

		internal void SetHtml(string value)
		{
			html = value ?? string.Empty;
			Select(html.Length, html.Length);
		}

		private void Select(int from, int to)
		{
			start = from;
			end = to;
			Changed?.Invoke(this, EventArgs.Empty);
		}

		private void Restore(Stack<string> from, Stack<string> to)
		{
			to.Push(html);
			SetHtml(from.Pop());
		}

		// Takes in the tags that enclose the selection exactly, then removes the matching tags.
		private void Strip(string pattern)
		{
			Match open, close;
			while ((open = Regex.Match(html.Substring(0, start), @"<(\w+)[^>]*>$")).Success
				&& (close = Regex.Match(html.Substring(end), "^</" + open.Groups[1].Value + ">", RegexOptions.IgnoreCase)).Success)
			{
				start = open.Index;
				end += close.Length;
			}
			Edit(start, end, "", Regex.Replace(html.Substring(start, end - start), pattern, "", RegexOptions.IgnoreCase), "");
		}

		internal static string ToText(string html)
		{
			return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
		}

		internal static string ToHtml(string text)
		{
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
		}
	}

	internal class HTMLBody : IHTMLElement, IHTMLElement3, IHTMLStyle
	{
		private readonly HTMLDocumentClass document;

		internal HTMLBody(HTMLDocumentClass document)
		{
			this.document = document;
		}

		public string innerHTML
		{
			get => document.html;
			set => document.SetHtml(value);
		}

		public string innerText
		{
			get => HTMLDocumentClass.ToText(document.html);
			set => document.SetHtml(HTMLDocumentClass.ToHtml(value ?? string.Empty));
		}

		public IHTMLStyle style => this;

		/// <summary>
		/// Only stored as a string: setting it styles nothing, while in MSHTML it sets the body's
		/// inline style.
		/// </summary>
		public string cssText { get; set; } = string.Empty;

		public string contentEditable { get; set; } = "inherit";
	}

	internal class TextRange : IHTMLTxtRange
	{
		private readonly HTMLDocumentClass document;
		private readonly int start;
		private readonly int end;

		internal TextRange(HTMLDocumentClass document, int start, int end)
		{
			this.document = document;
			this.start = start;
			this.end = end;
		}

		public string htmlText => document.html.Substring(start, end - start);

		public string text
		{
			get => HTMLDocumentClass.ToText(htmlText);
			set => pasteHTML(HTMLDocumentClass.ToHtml(value ?? string.Empty));
		}

		public void pasteHTML(string html)
		{
			document.Edit(start, end, html, "", "");
		}
	}
}
