// Stand-in for the ScintillaNET 2.x auto-completion list (Scintilla.AutoComplete). Own code: a
// ListBox shown on the editor's form at the caret; the editor keeps the focus, Up/Down/PageUp/
// PageDown move in the list, Enter/Tab (or a double-click) put the chosen entry in place of the
// word before the caret, Escape closes it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    /// <summary>
    /// Shows completions in a WinForms ListBox placed on the editor's top-level form, below the
    /// start of the word before the caret, rather than in Scintilla's own popup; the internal key,
    /// character, caret and focus hooks move, filter or close it, and choosing an entry replaces
    /// that word.
    /// </summary>
    public class AutoComplete
    {
        private readonly Scintilla _editor;
        private ListBox _list;
        private int _wordStart;

        internal AutoComplete(Scintilla pEditor)
        {
            _editor = pEditor;
            // Sixteen rows are shown before scrolling here, where Scintilla's own default is five.
            MaxHeight = 16;
        }

        /// <summary>
        /// This defaults to false here, so matching ignores case, while Scintilla matches case by
        /// default.
        /// </summary>
        public bool IsCaseSensitive { get; set; }
        public string ListString { get; set; }
        public int MaxHeight { get; set; }

        internal bool IsActive
        {
            get { return _list != null && _list.Visible; }
        }

        public void Show(List<string> pList)
        {
            Control top = _editor.TopLevelControl;
            if (top == null)
                return;
            if (_list == null)
            {
                _list = new ListBox { IntegralHeight = false, TabStop = false, Font = _editor.Font };
                _list.DoubleClick += (s, e) => Choose();
                _list.MouseUp += (s, e) => _editor.Focus();
            }
            if (_list.Parent != top)
                top.Controls.Add(_list);

            int caret = _editor.CurrentPos;
            string text = _editor.Text;
            _wordStart = caret;
            while (_wordStart > 0 && Scintilla.IsWordChar(text[_wordStart - 1]))
                _wordStart--;

            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (string item in pList)
                _list.Items.Add(item);
            _list.EndUpdate();

            int rows = Math.Max(1, Math.Min(pList.Count, MaxHeight > 0 ? MaxHeight : 16));
            _list.Size = new Size(220, rows * _list.ItemHeight + 4);
            Point pt = _editor.GetPositionFromCharIndex(_wordStart);
            pt.Y += _editor.Font.Height;
            pt = top.PointToClient(_editor.PointToScreen(pt));
            pt.X = Math.Max(0, Math.Min(pt.X, top.ClientSize.Width - _list.Width));
            if (pt.Y + _list.Height > top.ClientSize.Height)
                pt.Y = Math.Max(0, pt.Y - _list.Height - _editor.Font.Height);
            _list.Location = pt;
            _list.Visible = true;
            _list.BringToFront();
            Filter();
            _editor.Focus();
        }

        internal bool HandleKey(Keys pKey)
        {
            if (!IsActive)
                return false;
            switch (pKey)
            {
                case Keys.Escape:
                    Close();
                    return true;
                case Keys.Enter:
                case Keys.Tab:
                    Choose();
                    return true;
                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                    int step = pKey == Keys.Up ? -1 : pKey == Keys.Down ? 1 : pKey == Keys.PageUp ? -MaxHeight : MaxHeight;
                    int index = Math.Max(0, Math.Min(_list.Items.Count - 1, _list.SelectedIndex + step));
                    if (index >= 0)
                        _list.SelectedIndex = index;
                    return true;
            }
            return false;
        }

        internal void CharTyped(char pCh)
        {
            if (!IsActive)
                return;
            if (Scintilla.IsWordChar(pCh))
                Filter();
            else
                Close();
        }

        internal void CaretMoved()
        {
            if (IsActive && (_editor.CurrentPos < _wordStart ||
                             _editor.GetWordFromPosition(_editor.CurrentPos).Length < _editor.CurrentPos - _wordStart))
                Close();
        }

        // Focus may be passing to the list (a click); look again once it has settled.
        internal void EditorLostFocus()
        {
            if (IsActive)
                _editor.BeginInvoke((Action) (() => { if (IsActive && !_list.Focused && !_editor.Focused) Close(); }));
        }

        // Selects the first entry that starts with the word typed so far.
        private void Filter()
        {
            string typed = _editor.Text.Substring(_wordStart, Math.Max(0, _editor.CurrentPos - _wordStart));
            var comparison = IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = 0; i < _list.Items.Count; i++)
            {
                if (_list.Items[i].ToString().StartsWith(typed, comparison))
                {
                    _list.SelectedIndex = i;
                    return;
                }
            }
        }

        private void Choose()
        {
            object item = _list.SelectedItem;
            Close();
            if (item == null)
                return;
            _editor.Select(_wordStart, Math.Max(0, _editor.CurrentPos - _wordStart));
            _editor.SelectedText = item.ToString();
            _editor.Focus();
        }

        private void Close()
        {
            _list.Visible = false;
        }
    }
}
