/*
 * Drives Form1 through its private fields, read by reflection. The tests check that the editor's
 * first toolbar item reads Spell Check, that a chosen suggestion replaces only the misspelled
 * word, that Ignore keeps words, and that the parsed document's head ends with the form's CSS.
 * xUnit builds a new instance per test, so each test gets its own shown Form1.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetSpell.SpellChecker;
using Xunit;
using Zoople;

namespace WindowsFormsApp1 {
    public class Form1Tests {
        private readonly Form1 form = new Form1();
        private readonly HTMLEditControl editor;

        public Form1Tests() {
            form.Show();
            editor = (HTMLEditControl)Field("htmlEditControl1");
        }

        /// <summary>
        /// A wrong name makes GetField return null, so GetValue throws NullReferenceException.
        /// </summary>
        private object Field(string name) => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        // Clicks "Spell Check": answer acts on each suggestion form shown, and the message box is closed.
        private string Walk(string html, Action<Form> answer) {
            var suggestionForm = ((Spelling)Field("spelling1")).SuggestionForm;
            editor.DocumentHTML = html;
            // This timer ticks on the test thread, so it can only act while code under the click
            // pumps messages.
            var timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += (sender, e) => {
                if (suggestionForm.Visible) {
                    answer(suggestionForm);
                } else {
                    Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f != suggestionForm)?.Close();
                }
            };
            editor.ToolStripItems[0].PerformClick();
            // Disposing stops the timer, so it can't close forms after Walk returns.
            timer.Dispose();
            return editor.DocumentHTML;
        }

        [Fact]
        public void StartShowsSpellCheckButton() {
            Assert.Equal("Spell Check", editor.ToolStripItems[0].Text);
        }

        [Fact]
        public void SpellCheckReplacesMisspelledWordOnly() {
            // Controls[0] and [1] are the list box and Replace, by the stub's AddRange order. Only
            // "teh" should change, while "colour" passes the dictionary.
            Assert.Contains("The colour of the sky", Walk("<p>The colour of teh sky</p>", suggestionForm => {
                ((ListBox)suggestionForm.Controls[0]).SelectedItem = "the";
                ((Button)suggestionForm.Controls[1]).PerformClick();
            }));
        }

        [Fact]
        public void CompletionHeadHoldsFormCss() {
            Assert.Contains("td {border: none !important}</style>", editor.Document.GetElementsByTagName("head")[0].InnerHtml);
        }

        [Fact]
        public void IgnoreLeavesWordsAndFormOpensAgain() {
            // Controls[2] is Ignore. Closing only hides the form, so it can show again for the
            // next word.
            Assert.Contains("teh bleu", Walk("<p>teh bleu</p>", suggestionForm => ((Button)suggestionForm.Controls[2]).PerformClick()));
        }
    }
}
