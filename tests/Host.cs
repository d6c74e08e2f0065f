/*
 * Puts one HtmlEditor, filling a 1000 by 500 form, on screen and blocks until its document body
 * exists. Tests can then read and write the body, read private editor fields by name and feed
 * window messages straight into the browser control. Tests in this assembly run one at a time.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelnoVo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// A form that hosts the editor as the example does, shown, with its document loaded. Input
	/// reaches the browser control as window messages through its WndProc.
	/// </summary>
	internal sealed class Host : IDisposable
	{
		public readonly Form Form = new Form { Width = 1000, Height = 500 };
		public readonly HtmlEditor Editor = new HtmlEditor { Dock = DockStyle.Fill };

		public Host(Action<HtmlEditor> beforeLoad = null, bool designMode = true)
		{
			Form.Controls.Add(Editor);
			Editor.HTMLDesignMode = designMode;
			// The action runs before Show, so it sees the editor without a document body.
			beforeLoad?.Invoke(Editor);
			Form.Show();
			Pump(() => Editor.Document.body != null);
		}

		public Control Browser => Editor.htmlHost.Controls[0];

		public string Body
		{
			get => Editor.Document.body.innerHTML;
			set => Editor.Document.body.innerHTML = value;
		}

		public T Field<T>(string name)
		{
			return (T) typeof(HtmlEditor).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Editor);
		}

		/// <summary>
		/// Polls every 5 ms for up to 10 seconds while processing queued messages, then fails the
		/// test if the condition still does not hold.
		/// </summary>
		public static void Pump(Func<bool> done)
		{
			DateTime until = DateTime.Now.AddSeconds(10);
			while (!done() && DateTime.Now < until)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
			Assert.True(done());
		}

		public void Message(int msg, int wParam, int lParam = 0)
		{
			object[] args = { System.Windows.Forms.Message.Create(Browser.Handle, msg, (IntPtr) wParam, (IntPtr) lParam) };
			// Calls the protected WndProc through reflection, so the message is handled before
			// Message returns.
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Browser, args);
		}

		public void Type(string text)
		{
			foreach (char c in text)
			{
				int key = char.ToUpperInvariant(c);
				Message(PInvoke.WM_KEYDOWN, key);
				Message(PInvoke.WM_CHAR, c);
				Message(PInvoke.WM_KEYUP, key);
			}
		}

		public void RightClick(int x, int y)
		{
			// Both messages carry the point packed as y in the high word and x in the low word, so
			// (10, 10) becomes 0x000A000A.
			Message(0x204, 2, (y << 16) | x);
			Message(0x205, 0, (y << 16) | x);
		}

		public void Dispose()
		{
			Form.Dispose();
		}
	}
}
