// Stand-in for the Infragistics WinForms controls (Infragistics.Win): the appearance object and the
// shared enums that the designers set. Own code, written from the program's callers.
using System.Drawing;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }

	public enum GradientStyle { None, Vertical, Horizontal, Elliptical }

	public enum GradientAlignment { Default, Element }

	public enum UIElementBorderStyle { Default, Solid, Dotted }

	public enum TextTrimming { Default, EllipsisCharacter }

	public enum HeaderStyle { Default, XPThemed, WindowsXPCommand }

	public enum AutoCompleteMode { Default, Suggest, Append }

	/// <summary>Colours and text settings the designers give an element; the controls read the colours.</summary>
	public class Appearance
	{
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public TextTrimming TextTrimming { get; set; }
		public string TextHAlignAsString { get; set; }
		public FontData FontData { get; } = new FontData();
	}

	/// <summary>Font settings of an appearance, as the designers write them.</summary>
	public class FontData
	{
		public string BoldAsString { get; set; }
	}
}
