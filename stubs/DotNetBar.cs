/*
 * Replacement for DevComponents DotNetBar, which is commercial and not served here: a small
 * working version, on Windows Forms controls, of the toolbar controls that the editor uses, with
 * the members that it calls only.
 */
namespace DevComponents.DotNetBar
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	public enum eButtonColor
	{
		OrangeWithBackground
	}

	public enum eDotNetBarStyle
	{
		StyleManagerControlled
	}

	public enum eCornerType
	{
		Square
	}

	public enum eShortcut
	{
		F2
	}

	public class BaseItem
	{
		public string Name { get; set; }

		public string Text { get; set; }

		public object Tag { get; set; }

		public bool GlobalItem { get; set; }

		public event EventHandler Click;

		internal void OnClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ButtonItem : BaseItem
	{
	}

	/// <summary>
	/// A button; with AutoExpandOnClick a click opens its sub-items as a drop-down, and choosing
	/// one raises that item's Click.
	/// </summary>
	public class ButtonX : Button
	{
		public List<BaseItem> SubItems { get; } = new List<BaseItem>();

		public bool AutoExpandOnClick { get; set; }

		public eButtonColor ColorTable { get; set; }

		public eDotNetBarStyle Style { get; set; }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (AutoExpandOnClick)
			{
				if (ContextMenuStrip == null)
				{
					ContextMenuStrip = new ContextMenuStrip();
					foreach (BaseItem item in SubItems)
					{
						ContextMenuStrip.Items.Add(item.Text, null, (sender, args) => item.OnClick());
					}
				}
				ContextMenuStrip.Show(this, 0, Height);
			}
		}
	}
}

namespace DevComponents.Editors
{
	using System.Windows.Forms;
	using DevComponents.DotNetBar;

	/// <summary>A NumericUpDown with whole-number bounds.</summary>
	public class IntegerInput : NumericUpDown
	{
		public int MinValue
		{
			get => (int) Minimum;
			set => Minimum = value;
		}

		public int MaxValue
		{
			get => (int) Maximum;
			set => Maximum = value;
		}

		public bool ShowUpDown { get; set; }

		public BackgroundStyleSettings BackgroundStyle { get; } = new BackgroundStyleSettings();

		public FreeTextButtonSettings ButtonFreeText { get; } = new FreeTextButtonSettings();
	}

	public class BackgroundStyleSettings
	{
		public string Class { get; set; }

		public eCornerType CornerType { get; set; }
	}

	public class FreeTextButtonSettings
	{
		public eShortcut Shortcut { get; set; }
	}
}
