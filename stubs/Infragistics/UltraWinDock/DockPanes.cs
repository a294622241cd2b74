// Stand-in for the Infragistics WinForms dock manager (Infragistics.Win.UltraWinDock): the dock areas,
// panes, the windows the designer adds to the form, the enums and event types. Own code, written from
// the program's callers; the areas are plain Panels laid out by UltraDockManager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

	public enum DockedSide { Top, Bottom, Left }

	public enum ChildPaneStyle { VerticalSplit, HorizontalSplit }

	public enum CaptionStyle { None, Hide }

	public enum DockAreaLayoutStyle { Normal, FillContainer }

	public enum DragIndicatorStyle { HighlightDockArea }

	public enum DragWindowStyle { DockableWindowWithoutTab }

	public class PaneEventArgs : EventArgs { }

	public class PanesEventArgs : EventArgs { }

	public class CancelablePaneButtonEventArgs : CancelEventArgs { }

	public delegate void PaneEventHandler(object sender, PaneEventArgs e);

	public delegate void PanesEventHandler(object sender, PanesEventArgs e);

	public delegate void CancelablePaneButtonEventHandler(object sender, CancelablePaneButtonEventArgs e);

	/// <summary>Base of the panes a dock area holds.</summary>
	public abstract class DockablePaneBase
	{
		protected DockablePaneBase(Guid pKey) { Key = pKey; }
		internal Guid Key { get; }
		public Size Size { get; set; }
	}

	/// <summary>Per-pane settings; Default means allowed / shown.</summary>
	public class DockablePaneSettings
	{
		public DefaultableBoolean AllowClose { get; set; }
		public DefaultableBoolean AllowDockAsTab { get; set; }
		public DefaultableBoolean AllowMaximize { get; set; }
		public DefaultableBoolean ShowCaption { get; set; }
	}

	/// <summary>A pane wrapping one control, shown in a DockableWindow with a caption.</summary>
	public class DockableControlPane : DockablePaneBase
	{
		string _text;

		// (pane id, floating parent id, index there, docked parent id, index there) as the designer writes them.
		public DockableControlPane(Guid pKey, Guid pFloatingParent, int pFloatingIndex, Guid pDockedParent, int pDockedIndex) : base(pKey) { }

		public Control Control { get; set; }
		public bool Closed { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
		public DockablePaneSettings Settings { get; } = new DockablePaneSettings();
		public string TextTab { get; set; }
		public string Text { get => _text; set { _text = value; if (Window != null) Window.CaptionLabel.Text = value; } }
		public bool IsVisible => !Closed;

		internal UltraDockManager Manager;
		internal DockAreaPane Area;
		internal DockableWindow Window;
		internal int Extent;   // width (side-by-side panes) or height (stacked panes) in its area

		public void Show() { Closed = false; Manager?.PaneChanged(); }

		public void Close() { Closed = true; Manager?.PaneChanged(); }

		public void Dock(DockedSide pSide)
		{
			var loc = pSide == DockedSide.Top ? DockedLocation.DockedTop : pSide == DockedSide.Bottom ? DockedLocation.DockedBottom : DockedLocation.DockedLeft;
			if (Manager == null || (Area.DockedLocation == loc && !Area.Fill)) return;
			Manager.MoveTo(this, loc);
			Manager.PaneChanged();
		}
	}

	/// <summary>A group of panes docked to one side of the host (or filling it).</summary>
	public class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation pLocation, Guid pKey) : base(pKey) { DockedLocation = pLocation; }

		public DockedLocation DockedLocation { get; set; }
		public ChildPaneStyle ChildPaneStyle { get; set; }
		public Guid DockedBefore { get; set; }
		public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
		public int SelectedTabIndex { get; set; }
		public Size UnfilledSize { get; set; }
		public Point FloatingLocation { get; set; }

		internal bool Fill;
		internal WindowDockingArea Panel;
		internal Splitter Splitter;
		internal IEnumerable<DockableControlPane> ControlPanes => Panes.OfType<DockableControlPane>().Where(p => p.Control != null);
	}

	/// <summary>The panel of one dock area on the host form.</summary>
	public class WindowDockingArea : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>The window of one pane: a caption (text and close button) over the pane's control.</summary>
	public class DockableWindow : Panel
	{
		internal readonly Panel Caption = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.InactiveCaption };
		internal readonly Label CaptionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.InactiveCaptionText };
		internal readonly Label CloseButton = new Label { Dock = DockStyle.Right, Width = 18, Text = "X", TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.InactiveCaptionText, Cursor = Cursors.Hand };
		internal DockableControlPane Pane;

		public DockableWindow()
		{
			Caption.Controls.Add(CaptionLabel);
			Caption.Controls.Add(CloseButton);
			Controls.Add(Caption);
			CloseButton.Click += (s, e) => Pane?.Manager?.PaneButtonClicked(Pane);
		}

		public UltraDockManager Owner { get; set; }
	}

	/// <summary>Holds unpinned panes' tabs; panes are never unpinned here, so it stays empty.</summary>
	public class UnpinnedTabArea : Control
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>Shows an unpinned pane when hovered; panes are never unpinned here, so it stays empty.</summary>
	public class AutoHideControl : Control
	{
		public UltraDockManager Owner { get; set; }
	}
}
