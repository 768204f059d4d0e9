using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp1 {
    partial class Form1 {
        private IContainer components = null;
        private Zoople.HTMLEditControl htmlEditControl1;
        private NetSpell.SpellChecker.Spelling spelling1;
        private NetSpell.SpellChecker.Dictionary.WordDictionary wordDictionary1;

        #region Windows Form Designer generated code - DO NOT EDIT.

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            htmlEditControl1 = new Zoople.HTMLEditControl();
            spelling1 = new NetSpell.SpellChecker.Spelling(components);
            wordDictionary1 = new NetSpell.SpellChecker.Dictionary.WordDictionary(components);
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            htmlEditControl1.BaseURL = null;
            htmlEditControl1.CSSText = "";
            htmlEditControl1.DocumentHTML = null;
            htmlEditControl1.FontsList = null;
            htmlEditControl1.HiddenButtons = null;
            htmlEditControl1.ImageStorageLocation = null;
            htmlEditControl1.InCodeView = false;
            htmlEditControl1.LanguageFile = null;
            htmlEditControl1.Location = new Point(0, 0);
            htmlEditControl1.Dock = DockStyle.Fill;
            htmlEditControl1.Name = "htmlEditControl1";
            htmlEditControl1.Size = new Size(800, 450);
            htmlEditControl1.TabIndex = 0;
            htmlEditControl1.ToolstripImageScalingSize = new Size(16, 16);
            htmlEditControl1.UseParagraphAsDefault = true;
            /*
             * spelling1
             */
            spelling1.AlertComplete = false;
            spelling1.Dictionary = wordDictionary1;
            spelling1.MisspelledWord += Spelling1_MisspelledWord;
            /*
             * wordDictionary1
             */
            wordDictionary1.DictionaryFile = "en-AU.dic";
            Controls.Add(htmlEditControl1);
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);
        }

        #endregion
    }
}
