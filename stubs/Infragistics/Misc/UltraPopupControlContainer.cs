// Stand-in for the Infragistics WinForms popup container (Infragistics.Win.Misc.UltraPopupControlContainer).
// Own code, written from the program's callers: shows its PopupControl in a drop-down at a screen
// point until the user clicks elsewhere or the control loses focus.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraPopupControlContainer : Component
	{
		ToolStripDropDown _dropDown;

		public UltraPopupControlContainer(IContainer pContainer) { pContainer?.Add(this); }

		public Control PopupControl { get; set; }

		public void Show(Control pOwner, Point pScreenPoint)
		{
			if (_dropDown == null)
			{
				var size = PopupControl.Size;
				PopupControl.Visible = true;
				PopupControl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
				PopupControl.Location = Point.Empty;
				var host = new ToolStripControlHost(PopupControl) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = size };
				_dropDown = new ToolStripDropDown { Padding = Padding.Empty };
				_dropDown.Items.Add(host);
				PopupControl.LostFocus += (s, e) => _dropDown.Close();
			}
			_dropDown.Show(pScreenPoint);
			PopupControl.Focus();
		}
	}
}
