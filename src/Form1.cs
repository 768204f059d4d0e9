using System;
using System.Windows.Forms;

namespace WindowsFormsApp1 {
    public partial class Form1 : Form {
        private bool misspelledword;

        public Form1() {
            InitializeComponent();
            /* Create a button, supply it with a caption and a click event handler */
            htmlEditControl1.ToolStripItems.Add("Spell Check").Click += CheckSpellingClick;
            htmlEditControl1.SpellCheckWord += HtmlEditControl1_SpellCheckWord;
            htmlEditControl1.SpellCheckComplete += HtmlEditControl1_SpellCheckComplete;
            htmlEditControl1.CSSText = "table {border: none !important; width: 50% !important} td {border: none !important}";
        }

        private void HtmlEditControl1_SpellCheckComplete(object sender, EventArgs e) {
            MessageBox.Show(htmlEditControl1.Document.GetElementsByTagName("head")[0].InnerHtml);
        }

        private void HtmlEditControl1_SpellCheckWord(object sender, Zoople.SpellCheckWordEventArgs e) {
            // Check this word
            misspelledword = false;
            // The flag is cleared per word and only Spelling1_MisspelledWord sets it, so the
            // test below sees it only if that event fires inside SpellCheck().
            spelling1.Text = e.WordToCheck;
            spelling1.SpellCheck();
            if (misspelledword) {
                do {
                    // Keeps messages pumping so the suggestion form stays usable, and holds this
                    // word until the user closes it, so the replacement is known.
                    Application.DoEvents();
                } while (spelling1.SuggestionForm.Visible);
                e.NewWord = spelling1.ReplacementWord;
            }
        }

        /* Event handler for button click */
        private void CheckSpellingClick(object sender, EventArgs e) {
            htmlEditControl1.IterateTextForSpellChecking();
        }

        private void Spelling1_MisspelledWord(object sender, NetSpell.SpellChecker.SpellingEventArgs e) {
            misspelledword = true;
        }
    }
}
