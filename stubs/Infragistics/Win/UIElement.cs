// Stand-in for the Infragistics WinForms controls (Infragistics.Win): the on-screen element tree that
// the grid hands out for hit-testing, and the element event. Own code, written from the program's callers.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>A rectangle of a control on screen and the object shown there (its context).</summary>
	public class UIElement
	{
		private readonly object _context;
		private readonly Rectangle _rect;

		public UIElement(UIElement pParent, Rectangle pRect, object pContext)
		{
			Parent = pParent;
			_rect = pRect;
			_context = pContext;
		}

		public UIElement Parent { get; }

		/// <summary>The element's rectangle in the client coordinates of its control.</summary>
		public virtual Rectangle Rect => _rect;

		/// <summary>The item a click on this element selects (for a grid cell, the cell).</summary>
		public object SelectableItem => _context;

		/// <summary>The context of the given type held by this element or the nearest parent.</summary>
		public object GetContext(Type pType)
		{
			if (_context != null && pType.IsInstanceOfType(_context))
				return _context;
			return Parent?.GetContext(pType);
		}

		/// <summary>The innermost element under the point (control client coordinates), or null.</summary>
		public virtual UIElement ElementFromPoint(Point pPoint) => Rect.Contains(pPoint) ? this : null;

		/// <summary>The descendant of the given element type showing the given context, or null.</summary>
		public virtual UIElement GetDescendant(Type pType, object pContext) => null;
	}

	public class UIElementEventArgs : EventArgs
	{
		public UIElementEventArgs(UIElement pElement)
		{
			Element = pElement;
		}

		public UIElement Element { get; }
	}

	public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
