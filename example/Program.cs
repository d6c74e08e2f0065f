/*
 * A form that hosts the editor, docked, in design mode.
 */
namespace Example
{
	using System;
	using System.Windows.Forms;
	using SelnoVo;

	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Form form = new Form { Text = "HtmlEditor", Width = 1000, Height = 500 };
			HtmlEditor editor = new HtmlEditor { Dock = DockStyle.Fill };
			form.Controls.Add(editor);
			editor.HTMLDesignMode = true;
			Application.Run(form);
		}
	}
}
