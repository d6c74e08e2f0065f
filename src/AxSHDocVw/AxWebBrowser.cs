/*
 * Host of the browser control. Mono's AxHost cannot make a window, so this is a Control that
 * holds the browser stand-in as a docked child, with the members that the editor calls.
 */
namespace AxSHDocVw
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private readonly SHDocVw.WebBrowser browser = new SHDocVw.WebBrowser();

		public AxWebBrowser()
		{
			browser.Dock = DockStyle.Fill;
			browser.NavigateComplete2 += (sender, e) => NavigateComplete2?.Invoke(this, new DWebBrowserEvents2_NavigateComplete2Event(browser, browser.LocationURL));
			Controls.Add(browser);
		}

		public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;

		public object Document => browser.Document;

		public object Ole => browser.ComObject;

		public AxHost.State OcxState { get; set; }

		public void Navigate(string url)
		{
			browser.Navigate(url);
		}

		public void Refresh2()
		{
			browser.Refresh2();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			browser.Focus();
		}
	}
}
