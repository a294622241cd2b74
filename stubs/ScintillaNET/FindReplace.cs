// Stand-in for the ScintillaNET 2.x find dialog (Scintilla.FindReplace). Own code: a small
// owned window with a text box and "Find next", which selects the next match (case ignored)
// after the caret and wraps to the start once the end is reached.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    /// <summary>
    /// Offers only a find box with one Find next button, which searches from the end of the
    /// selection, ignores case and wraps once to the start; the ScintillaNET dialog also has
    /// replace and search options.
    /// </summary>
    public class FindReplace
    {
        private readonly Scintilla _editor;
        private Form _window;
        private TextBox _findText;
        private Label _status;

        internal FindReplace(Scintilla pEditor)
        {
            _editor = pEditor;
        }

        public void ShowFind()
        {
            if (_window == null || _window.IsDisposed)
            {
                _window = new Form
                {
                    Text = "Find",
                    FormBorderStyle = FormBorderStyle.FixedToolWindow,
                    ClientSize = new Size(330, 62),
                    StartPosition = FormStartPosition.Manual,
                    ShowInTaskbar = false
                };
                _findText = new TextBox { Location = new Point(8, 8), Width = 220 };
                var findNext = new Button { Text = "Find next", Location = new Point(236, 6), Width = 86 };
                _status = new Label { Location = new Point(8, 38), AutoSize = true };
                findNext.Click += (s, e) => FindNext();
                _window.Controls.AddRange(new Control[] { _findText, findNext, _status });
                _window.AcceptButton = findNext;
                _window.Owner = _editor.FindForm();
                Point corner = _editor.PointToScreen(new Point(_editor.Width, 0));
                _window.Location = new Point(Math.Max(0, corner.X - _window.Width - 20), corner.Y + 4);
            }
            if (_editor.SelectionLength > 0 && _editor.SelectedText.IndexOf('\n') < 0)
                _findText.Text = _editor.SelectedText;
            _status.Text = "";
            _window.Show();
            _window.Activate();
            _findText.Focus();
            _findText.SelectAll();
        }

        private void FindNext()
        {
            string what = _findText.Text;
            if (what.Length == 0)
                return;
            string text = _editor.Text;
            int from = Math.Min(text.Length, _editor.SelectionStart + _editor.SelectionLength);
            int index = text.IndexOf(what, from, StringComparison.OrdinalIgnoreCase);
            _status.Text = "";
            if (index < 0)
            {
                index = text.IndexOf(what, 0, StringComparison.OrdinalIgnoreCase);
                _status.Text = index < 0 ? "\"" + what + "\" not found" : "Passed the end, continued from the start";
            }
            if (index < 0)
                return;
            _editor.Select(index, what.Length);
            _editor.ScrollToCaret();
        }
    }
}
