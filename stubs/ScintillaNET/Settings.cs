// Stand-in for the ScintillaNET 2.x editor's setting objects (Styles, Margins, Indentation,
// Scrolling, LineWrapping, ConfigurationManager, Lexing). Own code; mostly plain properties that
// the designers set.
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    /// <summary>
    /// Holds the settings objects that the designers fill in. Only Scrolling and LineWrapping act
    /// on the control, by passing values through to the RichTextBox's ScrollBars and WordWrap. The
    /// other objects only hold values, and a keyword slot stores null as an empty string.
    /// </summary>
    public class Style
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class Styles
    {
        public Styles()
        {
            Default = new Style();
            BraceLight = new Style();
            BraceBad = new Style();
        }

        public Style Default { get; private set; }
        public Style BraceLight { get; private set; }
        public Style BraceBad { get; private set; }
    }

    public class Margin
    {
        public int Width { get; set; }
    }

    public class Margins
    {
        public Margins() { Margin1 = new Margin(); }
        public Margin Margin1 { get; private set; }
    }

    public class Indentation
    {
        public bool ShowGuides { get; set; }
    }

    public class Scrolling
    {
        private readonly Scintilla _editor;

        internal Scrolling(Scintilla pEditor) { _editor = pEditor; }

        public ScrollBars ScrollBars
        {
            get { return (ScrollBars) _editor.ScrollBars; }
            set { _editor.ScrollBars = (RichTextBoxScrollBars) value; }
        }
    }

    public class LineWrapping
    {
        private readonly Scintilla _editor;

        internal LineWrapping(Scintilla pEditor) { _editor = pEditor; }

        public LineWrappingMode Mode
        {
            get { return _editor.WordWrap ? LineWrappingMode.Word : LineWrappingMode.None; }
            set { _editor.WordWrap = value == LineWrappingMode.Word; }
        }
    }

    public class ConfigurationManager
    {
        public string Language { get; set; }
    }

    /// <summary>Keyword sets 0..8 as plain string slots.</summary>
    public class KeywordCollection
    {
        private readonly string[] _sets = { "", "", "", "", "", "", "", "", "" };

        public string this[int pIndex]
        {
            get { return _sets[pIndex]; }
            set { _sets[pIndex] = value ?? ""; }
        }
    }

    public class Lexing
    {
        public Lexing() { Keywords = new KeywordCollection(); }

        public KeywordCollection Keywords { get; private set; }
        public Lexer Lexer { get; set; }
        public string LexerName { get; set; }
        public string LineCommentPrefix { get; set; }
        public string StreamCommentPrefix { get; set; }
        public string StreamCommentSufix { get; set; }
    }
}
