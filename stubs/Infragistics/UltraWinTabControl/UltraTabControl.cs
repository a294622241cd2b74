// Stand-in for the Infragistics WinForms tab control (Infragistics.Win.UltraWinTabControl). Own code,
// written from the program's callers: a Panel holding a TabControl; each UltraTab is a TabPage showing
// its UltraTabPageControl, and the shared controls move onto whichever tab is selected.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public class UltraTabControl : Panel, ISupportInitialize
	{
		readonly TabControl _tabControl = new TabControl { Dock = DockStyle.Fill };

		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
			Controls.Add(_tabControl);
			_tabControl.SelectedIndexChanged += (s, e) => ShowSharedControls();
		}

		public UltraTabsCollection Tabs { get; }

		/// <summary>Controls shown on every tab; when empty, those on SharedControlsPage.</summary>
		public List<Control> SharedControls { get; } = new List<Control>();

		public UltraTabSharedControlsPage SharedControlsPage { get; set; }

		UltraTab SelectedTab => Tabs.FirstOrDefault(t => t.Page == _tabControl.SelectedTab);

		public new bool Focus() => _tabControl.Focus();

		public void BeginInit() { }

		public void EndInit()
		{
			if (SharedControlsPage != null)
			{
				if (SharedControls.Count == 0) SharedControls.AddRange(SharedControlsPage.Controls.Cast<Control>());
				SharedControlsPage.Visible = false;
			}
			ShowSharedControls();
		}

		internal void AddPage(UltraTab pTab)
		{
			pTab.Page = new TabPage(pTab.Text);
			pTab.ShowPageControl();
			_tabControl.TabPages.Add(pTab.Page);
		}

		void ShowSharedControls()
		{
			var page = SelectedTab?.TabPage;
			if (page == null) return;
			foreach (var control in SharedControls)
			{
				// Keep the control's anchored distances: shift or stretch it by the size difference.
				var bounds = control.Bounds;
				var from = control.Parent?.ClientSize ?? page.ClientSize;
				int dx = page.ClientSize.Width - from.Width, dy = page.ClientSize.Height - from.Height;
				if ((control.Anchor & AnchorStyles.Right) != 0) { if ((control.Anchor & AnchorStyles.Left) != 0) bounds.Width += dx; else bounds.X += dx; }
				if ((control.Anchor & AnchorStyles.Bottom) != 0) { if ((control.Anchor & AnchorStyles.Top) != 0) bounds.Height += dy; else bounds.Y += dy; }
				page.Controls.Add(control);
				control.Bounds = bounds;
				control.BringToFront();
			}
		}
	}

	public class UltraTabsCollection : Collection<UltraTab>
	{
		readonly UltraTabControl _owner;

		internal UltraTabsCollection(UltraTabControl pOwner) { _owner = pOwner; }

		public void AddRange(UltraTab[] pTabs)
		{
			foreach (var tab in pTabs) Add(tab);
		}

		protected override void InsertItem(int index, UltraTab item)
		{
			base.InsertItem(index, item);
			_owner.AddPage(item);
		}
	}

	public class UltraTab
	{
		string _text;
		UltraTabPageControl _tabPage;
		internal TabPage Page;

		public string Text { get => _text; set { _text = value; if (Page != null) Page.Text = value; } }

		public UltraTabPageControl TabPage { get => _tabPage; set { _tabPage = value; ShowPageControl(); } }

		internal void ShowPageControl()
		{
			if (Page == null || _tabPage == null) return;
			_tabPage.Dock = DockStyle.Fill;
			Page.Controls.Add(_tabPage);
		}
	}

	/// <summary>The contents of one tab.</summary>
	public class UltraTabPageControl : Panel { }

	/// <summary>Holds the controls shown on every tab (moved onto the selected tab).</summary>
	public class UltraTabSharedControlsPage : Panel { }
}
