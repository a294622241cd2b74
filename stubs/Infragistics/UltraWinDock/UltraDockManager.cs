// Stand-in for the Infragistics WinForms dock manager (Infragistics.Win.UltraWinDock.UltraDockManager).
// Own code, written from the program's callers: each dock area is a Panel docked to its side of the
// host with a Splitter, its panes side by side (HorizontalSplit) or stacked, split by Splitters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public class UltraDockManager : Component, ISupportInitialize
	{
		const int SplitterSize = 5;
		bool _initializing, _arranging;

		public UltraDockManager(IContainer pContainer) { pContainer?.Add(this); }

		public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
		public Control HostControl { get; set; }
		public bool AllowDrop { get; set; }
		public CaptionStyle CaptionStyle { get; set; }
		public bool CompressUnpinnedTabs { get; set; }
		public DragIndicatorStyle DragIndicatorStyle { get; set; }
		public DragWindowStyle DragWindowStyle { get; set; }
		public DockAreaLayoutStyle LayoutStyle { get; set; }
		public string SettingsKey { get; set; }
		public bool ShowDisabledButtons { get; set; }
		public bool ShowPinButton { get; set; }
		public bool ShowCloseButton { get; set; } = true;

		public event PaneEventHandler AfterDockChange;
		public event PanesEventHandler AfterSplitterDrag;
		public event CancelablePaneButtonEventHandler BeforePaneButtonClick;

		IEnumerable<DockableControlPane> AllPanes => DockAreas.SelectMany(a => a.ControlPanes);

		public void BeginInit() { _initializing = true; }

		public void EndInit()
		{
			_initializing = false;
			foreach (var area in DockAreas)
			{
				foreach (var pane in area.ControlPanes)
				{
					pane.Manager = this;
					pane.Area = area;
					// The designer puts each control in its DockableWindow; a pane without one gets its own.
					pane.Window = pane.Control.Parent as DockableWindow;
					pane.Extent = pane.Window != null ? (area.ChildPaneStyle == ChildPaneStyle.HorizontalSplit ? pane.Window.Width : pane.Window.Height)
						: (area.ChildPaneStyle == ChildPaneStyle.HorizontalSplit ? pane.Size.Width : pane.Size.Height);
					if (pane.Window == null)
					{
						pane.Window = new DockableWindow { Owner = this, Size = pane.Control.Size };
						pane.Window.Controls.Add(pane.Control);
					}
					pane.Window.Pane = pane;
					pane.Window.CaptionLabel.Text = pane.Text;
					area.Panel = area.Panel ?? pane.Window.Parent as WindowDockingArea;
				}
				area.Fill = area.UnfilledSize != Size.Empty || area.Panel?.Dock == DockStyle.Fill;
			}
			Arrange();
		}

		/// <summary>The pane wrapping the control, or null.</summary>
		public DockableControlPane PaneFromControl(Control pControl) => AllPanes.FirstOrDefault(p => p.Control == pControl);

		/// <summary>Writes each pane's state: key, closed, its area's side, fill and size, its own extent.</summary>
		public void SaveAsBinary(string pFileName)
		{
			using (var writer = new BinaryWriter(File.Create(pFileName)))
			{
				var panes = AllPanes.ToList();
				writer.Write(panes.Count);
				foreach (var pane in panes)
				{
					writer.Write(pane.Key.ToString());
					writer.Write(pane.Closed);
					writer.Write((int)pane.Area.DockedLocation);
					writer.Write(pane.Area.Fill);
					writer.Write(pane.Area.Size.Width);
					writer.Write(pane.Area.Size.Height);
					writer.Write(pane.Extent);
				}
			}
		}

		/// <summary>Reads a layout written by SaveAsBinary and applies it to the panes it names.</summary>
		public void LoadFromBinary(Stream pStream)
		{
			var reader = new BinaryReader(pStream);
			for (int i = reader.ReadInt32(); i > 0; i--)
			{
				var key = new Guid(reader.ReadString());
				bool closed = reader.ReadBoolean();
				var location = (DockedLocation)reader.ReadInt32();
				bool fill = reader.ReadBoolean();
				var size = new Size(reader.ReadInt32(), reader.ReadInt32());
				int extent = reader.ReadInt32();
				var pane = AllPanes.FirstOrDefault(p => p.Key == key);
				if (pane == null) continue;
				if (!fill && (pane.Area.Fill || pane.Area.DockedLocation != location)) MoveTo(pane, location);
				pane.Closed = closed;
				pane.Extent = extent;
				if (!pane.Area.Fill) pane.Area.Size = size;
			}
			Arrange();
		}

		/// <summary>Moves a pane to a (non-filling) area on the given side, making one when there is none.</summary>
		internal void MoveTo(DockableControlPane pPane, DockedLocation pLocation)
		{
			var area = DockAreas.FirstOrDefault(a => a.DockedLocation == pLocation && !a.Fill);
			if (area == null)
			{
				area = new DockAreaPane(pLocation, Guid.NewGuid()) { Size = pPane.Window.Size };
				DockAreas.Add(area);
			}
			pPane.Area.Panes.Remove(pPane);
			area.Panes.Add(pPane);
			pPane.Area = area;
			pPane.Extent = area.ChildPaneStyle == ChildPaneStyle.HorizontalSplit ? pPane.Window.Width : pPane.Window.Height;
		}

		internal void PaneChanged()
		{
			Arrange();
			AfterDockChange?.Invoke(this, new PaneEventArgs());
		}

		internal void PaneButtonClicked(DockableControlPane pPane)
		{
			var args = new CancelablePaneButtonEventArgs();
			BeforePaneButtonClick?.Invoke(this, args);
			if (!args.Cancel) pPane.Close();
		}

		void SplitterDragged(DockAreaPane pArea)
		{
			if (_arranging) return;
			if (pArea.Panel.Visible) pArea.Size = pArea.Panel.Size;
			foreach (var pane in pArea.ControlPanes.Where(p => !p.Closed))
				pane.Extent = pArea.ChildPaneStyle == ChildPaneStyle.HorizontalSplit ? pane.Window.Width : pane.Window.Height;
			AfterSplitterDrag?.Invoke(this, new PanesEventArgs());
		}

		/// <summary>Lays every area and pane out on the host from the panes' state.</summary>
		void Arrange()
		{
			if (_initializing || HostControl == null) return;
			_arranging = true;
			HostControl.SuspendLayout();
			foreach (var area in DockAreas)
			{
				var panes = area.ControlPanes.ToList();
				if (panes.Count == 0 && area.Panel == null) continue;   // e.g. the designer's empty floating area
				if (area.Panel == null) AddAreaPanel(area);
				var side = area.Fill ? DockStyle.Fill : area.DockedLocation == DockedLocation.DockedLeft ? DockStyle.Left
					: area.DockedLocation == DockedLocation.DockedRight ? DockStyle.Right
					: area.DockedLocation == DockedLocation.DockedBottom ? DockStyle.Bottom : DockStyle.Top;
				bool anyShown = panes.Any(p => !p.Closed);
				area.Panel.Dock = side;
				area.Panel.Visible = anyShown;
				if (side == DockStyle.Top || side == DockStyle.Bottom) area.Panel.Height = area.Size.Height;
				else if (side != DockStyle.Fill) area.Panel.Width = area.Size.Width;
				if (!area.Fill && area.Splitter == null)
				{
					var areaSplitter = area.Splitter = new Splitter { Dock = side, Width = SplitterSize, Height = SplitterSize };
					HostControl.Controls.Add(areaSplitter);
					HostControl.Controls.SetChildIndex(areaSplitter, HostControl.Controls.GetChildIndex(area.Panel));
					areaSplitter.SplitterMoved += (s, e) => SplitterDragged(area);
				}
				if (area.Splitter != null)
				{
					area.Splitter.Dock = side;
					area.Splitter.Visible = anyShown;
				}
				ArrangePanes(area, panes);
			}
			HostControl.ResumeLayout(true);
			_arranging = false;
		}

		void AddAreaPanel(DockAreaPane pArea)
		{
			// Docked layout goes from the highest child index down: the new area sits just behind the
			// filling area, so it takes its side inside the tool and status strips.
			pArea.Panel = new WindowDockingArea { Owner = this };
			HostControl.Controls.Add(pArea.Panel);
			var fillPanel = DockAreas.FirstOrDefault(a => a.Fill && a.Panel != null && a.Panel.Parent == HostControl)?.Panel;
			HostControl.Controls.SetChildIndex(pArea.Panel, fillPanel == null ? 0 : HostControl.Controls.GetChildIndex(fillPanel) + 1);
		}

		void ArrangePanes(DockAreaPane pArea, List<DockableControlPane> pPanes)
		{
			foreach (var old in pArea.Panel.Controls.OfType<Splitter>().ToList())
			{
				pArea.Panel.Controls.Remove(old);
				old.Dispose();
			}
			bool sideBySide = pArea.ChildPaneStyle == ChildPaneStyle.HorizontalSplit;
			var shown = pPanes.Where(p => !p.Closed).ToList();
			var order = new List<Control>();
			foreach (var pane in pPanes)
			{
				var window = pane.Window;
				if (window.Parent != pArea.Panel) pArea.Panel.Controls.Add(window);
				window.Visible = !pane.Closed;
				window.Caption.Visible = pane.Settings.ShowCaption != DefaultableBoolean.False;
				window.CloseButton.Visible = ShowCloseButton && pane.Settings.AllowClose != DefaultableBoolean.False;
				pane.Control.Dock = DockStyle.Fill;
				pane.Control.BringToFront();
				if (pane.Closed) continue;
				if (pane == shown[shown.Count - 1])
				{
					window.Dock = DockStyle.Fill;
					order.Add(window);
					continue;
				}
				window.Dock = sideBySide ? DockStyle.Left : DockStyle.Top;
				if (sideBySide) window.Width = pane.Extent; else window.Height = pane.Extent;
				var splitter = new Splitter { Dock = window.Dock, Width = SplitterSize, Height = SplitterSize };
				splitter.SplitterMoved += (s, e) => SplitterDragged(pArea);
				pArea.Panel.Controls.Add(splitter);
				order.Add(window);
				order.Add(splitter);
			}
			// The first in the list must have the highest child index, so it is docked first.
			foreach (var control in order) control.BringToFront();
		}
	}
}
