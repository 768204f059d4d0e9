// Stand-in for NetSpell's dictionary: WeCantSpell.Hunspell loads DictionaryFile from the exe's folder.
using System;
using System.ComponentModel;
using System.IO;
using WeCantSpell.Hunspell;

namespace NetSpell.SpellChecker.Dictionary {
    public class WordDictionary : Component {
        internal WordList WordList;

        public WordDictionary(IContainer container) {
            container.Add(this);
        }

        public string DictionaryFile {
            set => WordList = WordList.CreateFromFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value));
        }
    }
}
