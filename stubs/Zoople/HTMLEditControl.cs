// Stand-in for the Zoople HTML editor: a toolbar over a text box of HTML, parsed by AngleSharp.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

namespace Zoople {
    public class SpellCheckWordEventArgs : EventArgs {
        public string WordToCheck, NewWord;
    }

    public class HTMLEditControl : UserControl {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly TextBox textBox = new TextBox { Multiline = true, Dock = DockStyle.Fill };
        public string BaseURL, CSSText, FontsList, HiddenButtons, ImageStorageLocation, LanguageFile;
        public bool InCodeView, UseParagraphAsDefault;
        public Size ToolstripImageScalingSize;
        public event EventHandler<SpellCheckWordEventArgs> SpellCheckWord;
        public event EventHandler SpellCheckComplete;

        public HTMLEditControl() {
            Controls.Add(textBox);
            Controls.Add(toolStrip);
        }

        public ToolStripItemCollection ToolStripItems => toolStrip.Items;

        public string DocumentHTML {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        public IDocument Document {
            get {
                var document = new HtmlParser().ParseDocument(DocumentHTML);
                document.Head.AppendChild(document.CreateElement("style")).TextContent = CSSText;
                return document;
            }
        }

        public void IterateTextForSpellChecking() {
            toolStrip.Capture = false; // frees the mouse for the suggestion form
            var document = new HtmlParser().ParseDocument(DocumentHTML);
            foreach (var text in document.Body.Descendants<IText>()) {
                text.Data = Regex.Replace(text.Data, @"\p{L}+('\p{L}+)*", match => {
                    var e = new SpellCheckWordEventArgs { WordToCheck = match.Value };
                    SpellCheckWord?.Invoke(this, e);
                    return string.IsNullOrEmpty(e.NewWord) ? match.Value : e.NewWord;
                });
            }
            DocumentHTML = document.DocumentElement.OuterHtml;
            SpellCheckComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
