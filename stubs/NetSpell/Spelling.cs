// Stand-in for NetSpell's Spelling: checks Text and offers suggestions for a misspelled word.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;

namespace NetSpell.SpellChecker {
    public class SpellingEventArgs : EventArgs {
    }

    public class Spelling : Component {
        private readonly ListBox suggestions = new ListBox { Dock = DockStyle.Fill };
        public readonly Form SuggestionForm = new Form();
        public WordDictionary Dictionary;
        public string Text, ReplacementWord;
        public bool AlertComplete;
        public event EventHandler<SpellingEventArgs> MisspelledWord;

        public Spelling(IContainer container) {
            container.Add(this);
            var replace = new Button { Text = "Replace", Dock = DockStyle.Bottom };
            var ignore = new Button { Text = "Ignore", Dock = DockStyle.Bottom };
            replace.Click += (sender, e) => {
                ReplacementWord = (string)suggestions.SelectedItem ?? Text;
                SuggestionForm.Close();
            };
            ignore.Click += (sender, e) => SuggestionForm.Close();
            SuggestionForm.FormClosing += (sender, e) => {
                e.Cancel = true;
                SuggestionForm.Hide();
            };
            SuggestionForm.Controls.AddRange(new Control[] { suggestions, replace, ignore });
        }

        public void SpellCheck() {
            if (Dictionary.WordList.Check(Text)) {
                return;
            }
            ReplacementWord = SuggestionForm.Text = Text;
            MisspelledWord?.Invoke(this, new SpellingEventArgs());
            suggestions.DataSource = Dictionary.WordList.Suggest(Text);
            SuggestionForm.Show();
        }
    }
}
