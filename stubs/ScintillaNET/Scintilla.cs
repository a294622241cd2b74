// Stand-in for the ScintillaNET 2.x editor control (Scintilla, CharAddedEventArgs, Lexer,
// LineWrappingMode), built on a RichTextBox. Own code, worked out from the callers in src/.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum Lexer { MsSql }

    public enum LineWrappingMode { None, Word }

    public class CharAddedEventArgs : EventArgs
    {
        public CharAddedEventArgs(char pCh) { Ch = pCh; }
        public char Ch { get; private set; }
    }

    public class Scintilla : RichTextBox, ISupportInitialize
    {
        public Scintilla()
        {
            HideSelection = false;
            WordWrap = false;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            Styles = new Styles();
            Margins = new Margins();
            Indentation = new Indentation();
            Scrolling = new Scrolling(this);
            LineWrapping = new LineWrapping(this);
            ConfigurationManager = new ConfigurationManager();
            Lexing = new Lexing();
            AutoComplete = new AutoComplete(this);
            FindReplace = new FindReplace(this);
        }

        /// <summary>Raised after a typed character has been put into the text.</summary>
        public event EventHandler<CharAddedEventArgs> CharAdded;

        public Styles Styles { get; private set; }
        public Margins Margins { get; private set; }
        public Indentation Indentation { get; private set; }
        public Scrolling Scrolling { get; private set; }
        public LineWrapping LineWrapping { get; private set; }
        public ConfigurationManager ConfigurationManager { get; private set; }
        public Lexing Lexing { get; private set; }
        public AutoComplete AutoComplete { get; private set; }
        public FindReplace FindReplace { get; private set; }
        /// <summary>Kept but not applied: the text is drawn in the editor's own colours (the
        /// designers set ActiveCaptionText here, white on most themes).</summary>
        public new Color ForeColor { get; set; }

        public bool MatchBraces { get; set; }
        public bool IsBraceMatching { get; set; }

        /// <summary>No typing while set; code may still assign Text.</summary>
        public bool IsReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        /// <summary>The caret as a 0-based character index into Text.</summary>
        public int CurrentPos
        {
            get { return SelectionStart; }
            set { Select(Math.Max(0, Math.Min(value, TextLength)), 0); }
        }

        /// <summary>The run of letters, digits and '_' around the position.</summary>
        public string GetWordFromPosition(int pPosition)
        {
            string text = Text;
            int start = Math.Max(0, Math.Min(pPosition, text.Length));
            int end = start;
            while (start > 0 && IsWordChar(text[start - 1]))
                start--;
            while (end < text.Length && IsWordChar(text[end]))
                end++;
            return text.Substring(start, end - start);
        }

        internal static bool IsWordChar(char pCh)
        {
            return char.IsLetterOrDigit(pCh) || pCh == '_';
        }

        protected override bool ProcessCmdKey(ref Message pMsg, Keys pKeyData)
        {
            if (AutoComplete.HandleKey(pKeyData))
                return true;
            return base.ProcessCmdKey(ref pMsg, pKeyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly || e.KeyChar < ' ')
                return;
            // The character is put in here, so CharAdded sees it in Text with the caret after it.
            e.Handled = true;
            SelectedText = e.KeyChar.ToString();
            AutoComplete.CharTyped(e.KeyChar);
            var handler = CharAdded;
            if (handler != null)
                handler(this, new CharAddedEventArgs(e.KeyChar));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            AutoComplete.CaretMoved();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            AutoComplete.EditorLostFocus();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (!Styles.Default.BackColor.IsEmpty)
                BackColor = Styles.Default.BackColor;
        }
    }
}
