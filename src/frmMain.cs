/*
 * Converts an Arabic verse typed in txtPoem into a prosodic spelling, reduces it to a string of
 * short and long marks, and passes that string to an ANTLR-generated lexer and parser to name the
 * meter. btnGo_Click drives the chain: ConvertToArud runs deleteSymbol, insertSymbol, replaceWord,
 * Alqamareha and AlSamseah in that order, each taking and returning the whole text.
 * DefineLongAndShort then turns vowels into 's' and sukun into 'l' and reverses the result, and
 * BahareName parses it. Nothing is kept between clicks except the text boxes, and the menu
 * handlers copy, cut and paste in txtPoem.
 */
using System;

namespace ArabicRhythmsDefiner
{
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Antlr.Runtime;

    public partial class frmMain : Form
    {

        public frmMain()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Spells out what diacritics only imply, so every syllable shows its own vowel and sukun:
        /// tanween becomes vowel, nun and sukun, shaddah becomes a doubled consonant, and a short
        /// vowel ending a line gains a long letter with sukun.
        /// </summary>
        private String insertSymbol(String p)
        {
            // replace tanween
            char tanweenFath = 'ً';
            char tanweenKasr = 'ٍ';
            char tanweenDom = 'ٌ';

            // Tanween is expanded first, so the nun and sukun it adds are already present when the
            // later end-of-line and shaddah passes run.
            p = p.Replace(tanweenFath + "", "َنْ");
            p = p.Replace(tanweenKasr + "", "ِنْ");
            p = p.Replace(tanweenDom + "", "ُنْ");

            // replace Shaddah.

            String CombainSHaddahAndFath = "َّ";
            String CombainSHaddahAndKasr = "ِّ";
            String CombainSHaddahAndDom = "ُّ";

            char suken = 'ْ';
            char fath = 'َ';
            char dum = 'ُ';
            char kasr = 'ِ';

            int index = 0;
            // Each pass splits the first shaddah+fatha into the doubled letter: consonant with
            // sukun, then consonant with fatha, and removes the original three chars; index
            // restarts from IndexOf each time, so the loop ends only when no match remains. The
            // search starts at 1: a shaddah at position 0 has no letter before it to double.
            while (index < p.Length - 1)
            {
                index = p.IndexOf(CombainSHaddahAndFath, 1);

                if (index >= 0)
                {

                    // Trace with the letter L at index-1 and the two-mark sequence at index: the
                    // first Insert puts L and sukun before L; the second puts L and fatha right
                    // after them; the sequence moves to index+4, so Remove(index+3, 3) drops the
                    // old L and both marks, leaving L sukun L fatha.
                    String charToRemoveSHaddah1 = p.Substring(index - 1, 1);
                    p = p.Insert(index - 1, charToRemoveSHaddah1 + suken);
                    p = p.Insert(index + 1, charToRemoveSHaddah1 + fath);
                    index = p.IndexOf(CombainSHaddahAndFath, 1);
                    p = p.Remove(index - 1, 3);
                    index++;
                }
                else
                    break;
            }

            index = 0;
            while (index < p.Length - 1)
            {
                // Same splitting as the fatha pass, here with kasra after the doubled letter.
                index = p.IndexOf(CombainSHaddahAndKasr, 1);

                if (index >= 0)
                {
                    String charToRemoveSHaddah2 = p.Substring(index - 1, 1);
                    p = p.Insert(index - 1, charToRemoveSHaddah2 + suken);
                    p = p.Insert(index + 1, charToRemoveSHaddah2 + kasr);
                    index = p.IndexOf(CombainSHaddahAndKasr, 1);
                    p = p.Remove(index - 1, 3);
                    index++;
                }
                else
                    break;
            }

            index = 0;
            while (index < p.Length - 1)
            {
                // Same splitting as the fatha pass, here with damma after the doubled letter.
                index = p.IndexOf(CombainSHaddahAndDom, 1);

                if (index >= 0)
                {
                    String charToRemoveSHaddah3 = p.Substring(index - 1, 1);
                    p = p.Insert(index - 1, charToRemoveSHaddah3 + suken);
                    p = p.Insert(index + 1, charToRemoveSHaddah3 + dum);
                    index = p.IndexOf(CombainSHaddahAndDom, 1);
                    p = p.Remove(index - 1, 3);
                    index++;
                }
                else
                    break;
            }

            // Long at end;

            //doesn't effect togather.
            p = p.Replace("\r", "");

            // The carriage returns were stripped just above, so a Windows line end is seen as a
            // bare \n here. A match at end of text is $, and the replacement still writes "\n", so
            // one newline is added at the very end.
            String findAt = fath + "($|\n)";
            Regex AtAtend = new Regex(findAt);
            p = AtAtend.Replace(p, "َاْ\n");

            Regex KasratAtend = new Regex(kasr + "($|\n)");
            p = KasratAtend.Replace(p, "ِيْ\n");

            Regex DomAtend = new Regex(dum + "($|\n)");
            p = DomAtend.Replace(p, "ُوْ\n");

            // Needs a following space, so a final ha that ends a line is left to the three
            // end-of-line rules above.
            String findHe =  "هِ ";
            Regex HeAtframe = new Regex(findHe);
            p = HeAtframe.Replace(p, "هِيْ ");

            String findHa = "هَ ";
            Regex HaAtframe = new Regex(findHa);
            p = HaAtframe.Replace(p, "هَاْ ");

            String findHo =  "هُ ";
            Regex HoAtframe = new Regex(findHo);
            p = HoAtframe.Replace(p, "هُوْ ");
            return p;
        }



        /// <summary>
        /// Any fa followed by fatha, kasra, damma or sukun marks, then ya and more such marks,
        /// collapses to fa with kasra; for example "فِيْ" becomes "فِ". It runs before
        /// insertSymbol, so shaddah and tanween are not yet expanded here.
        /// </summary>
        private String deleteSymbol(String p)
        {
            // delete fa2 and last vowel.
            Regex activeTofeal = new Regex("ف(ِ|َ|ُ|ْ)*ي(َ|ُ|ِ|ْ)*");
            p = activeTofeal.Replace(p, "فِ");

            return p;
        }



        /// <summary>
        /// remove the alif of al before qamareat letters in string p.
		/// </summary>
        private String Alqamareha(String p)
        {
            // The match begins at the space or newline before the alif, so an article at the very
            // start of the text is not touched by this method.
            Regex findQamareha = new Regex("( |\n)(ا|أ|إ)(َ|ِ|ُ|ْ)*ل(َ|ِ|ُ|ْ)*(ا|أ|إ|ب|ج|ح|خ|ع|غ|ف|ق|ك|م|هـ|و|ي)+");

            Match match = findQamareha.Match(p);
            int index = match.Index;
            while (match != Match.Empty)
            {
                // match.Index points at the separator; adding one moves to the alif, which Remove
                // drops. The search restarts from the beginning each time and ends once no article
                // with a following moon letter is left.
                index++;
                p = p.Remove(index, 1);
                match = findQamareha.Match(p);
                index = match.Index;

            }
            return p;
        }

        /// <summary>
        /// Alsamseah mean اللام الشمسيه
        /// </summary>
        private String AlSamseah(String p)
        {
            char suken = 'ْ';
            char fath = 'َ';
            char dum = 'ُ';
            char kasr = 'ِ';

            //delete first al
            Regex findalftlm = new Regex("^(ا|أ|إ)(َ|ِ|ُ|ْ)*ل(َ|ِ|ُ|ْ)*(ت|ث|د|ذ|ر|ز|س|ش|ص|ض|ط|ظ|ل|ن)+");
            // Handles only one article, and only at the start of the text; ^ gives index 0, so
            // Remove deletes the single character at position 1.
            Match match = findalftlm.Match(p);
            int index = match.Index;
            if (match != Match.Empty)
                p = p.Remove(index + 1, 1);


            Regex findAtLm = new Regex("( |\n)(ا|أ|إ)(َ|ِ|ُ|ْ)*ل(َ|ِ|ُ|ْ)*(ت|ث|د|ذ|ر|ز|س|ش|ص|ض|ط|ظ|ل|ن)+");
            match = findAtLm.Match(p);
            index = match.Index;
            while (match != Match.Empty)
            {
                // Here index moves from the separator to the alif, so index+1 is the lam and
                // index+2 is what follows it. Example: " الشْشَمس" (shaddah already split by
                // insertSymbol) has a letter at index+2, so two characters go, leaving " شْشَمس".
                index++;
                // if al followed from shaddah or sukon remove two counters.
                if (p[index + 2] == suken || p[index + 2] == fath || p[index + 2] == kasr || p[index + 2] == dum)
                    p = p.Remove(index, 3);
                else // remove just alf.
                    p = p.Remove(index, 2);
                match = findAtLm.Match(p);
                index = match.Index;
            }

            return p;
        }


        // to replace special words.

        private String replaceWord(String p)
        {

            // Fixed words whose sound differs from their spelling are rewritten with explicit long
            // letters and sukun; any vowel, tanween, sukun or shaddah marks between their letters
            // are ignored by the patterns.
            Regex hatheh = new Regex("ه(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ذ(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ه(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*");
            p = hatheh.Replace(p, "هَاْذِهِىْ");

            // The final class excludes a following nun so the dual form is left for the next rule;
            // it is a lookahead, so the following character stays.
            Regex hatha = new Regex("ه(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ذ(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ا(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*(?=[^ن(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*])");
            p = hatha.Replace(p, "هَاْذَاْ");

            Regex hathan = new Regex("ه(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ذ(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ا(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ن(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*");
            p = hathan.Replace(p, "هَاْذَاْنِ");

            Regex hathayn = new Regex("ه(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ذ(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ي(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ن(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*");
            p = hathayn.Replace(p, "هَاْذَيْنٍ");

            Regex haola = new Regex("ه(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ؤ(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ل(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ا(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ء(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*");
            p = haola.Replace(p, "هَاْؤُلَاْءِ");

            Regex thalk = new Regex("ذ(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ل(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*ك(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*");
            p = thalk.Replace(p, "ذَاْلِكَ");

            // A plain substring replace, so it only matches this word when no marks are written
            // between its letters.
            p = p.Replace("الله", "الْلَاْهُ");

            // Runs before laken, which would take the same letters; the shaddah may already stand
            // doubled as nun, sukun, nun.
            Regex lakenna = new Regex("ل(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ك(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ن(ّ|ْن)(َ|ِ|ُ|ْ)* ");
            p = lakenna.Replace(p, "لَاْكِنـْنَ ");

            Regex laken = new Regex("ل(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ك(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ن(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*");
            p = laken.Replace(p, "لَاْكِنَ");

            Regex dawoud = new Regex("د(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ا(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*و(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*د(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*");
            p = dawoud.Replace(p, "دَاْوُوْدَ");

            Regex TawoooS = new Regex("ط(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ا(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*و(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*س(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*");
            p = TawoooS.Replace(p, "طَاْوُوْسٍ");

            Regex NawoooS = new Regex("ن(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*ا(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*و(َ|ِ|ُ|ً|ٌ|ٍ|ْ|ّ)*س(َ|ِ|ُ|ً|ٌ|ٍ|ْ)*");
            p = NawoooS.Replace(p, "نَاْوُوْسٍ");

            return p;
        }

        /// <summary>
        /// The order matters: replaceWord runs after insertSymbol, and the two article rules run
        /// last, so AlSamseah sees doubled letters already spelled out.
        /// </summary>
        private String ConvertToArud(String p)
        {

            // delete
            p = deleteSymbol(p);

            //insert Arud symbol.
            p = insertSymbol(p);

            // replace Words.
            p = replaceWord(p);

            // Alqamareha
            p = Alqamareha(p);

            // AlSamseah
            p = AlSamseah(p);


            return p;
        }


        /// <summary>
        /// Reverses by UTF-16 code unit; an empty string returns an empty string.
        /// </summary>
        public string Reverse(string str)
        {
            int len = str.Length;
            char[] arr = new char[len];

            for (int i = 0; i < len; i++)
            {
                arr[i] = str[len - 1 - i];
            }

            return new string(arr);
        }

        /// <summary>
        /// Each vowel adds 's'; a sukun turns the previous slot into 'l' and also advances the
        /// index, leaving an unset slot that the filter below drops. Letters without marks add
        /// nothing. Trace for "كَتَبْ": s, s, then the sukun gives [s, l, unset], which becomes
        /// "sl" and is reversed to "ls".
        /// </summary>
        private String DefineLongAndShort(String arud)
        {
            //define short (s) and
            // define Long (L).
            char suken = 'ْ';
            char fath = 'َ';
            char dum = 'ُ';
            char kasr = 'ِ';

            // One slot per input character is always enough, because each character adds at most
            // one slot.
            char[] lOrS = new char[arud.Length];

            int arudIndex = 0;
            int lOrSIndex = 0;
            while (arudIndex < arud.Length)
            {
                char currentChar = arud[arudIndex];

                if (currentChar == fath || currentChar == dum || currentChar == kasr)
                {
                    lOrS[lOrSIndex] = 's'; // short
                    lOrSIndex++;
                }

                // check shab
                if (suken == currentChar)
                {
                    // A sukun before any vowel makes the index -1; the exception shows a message
                    // box and the scan continues without advancing lOrSIndex.
                    try
                    {
                        lOrS[lOrSIndex - 1] = 'l';
                        lOrSIndex++;
                    }
                    catch (System.IndexOutOfRangeException ex)
                    {
                        System.Windows.Forms.MessageBox.Show("لا يمكن ان تبداء بساكن..." + ex.Message);
                    }
                }
                arudIndex++;
            }



            String longAndShort = string.Empty;
            foreach (char item in lOrS)
            {
                if (item == 's' || item == 'l')
                    longAndShort += item;
            }

            return Reverse(longAndShort);
        }


        /// <summary>
        /// Feeds the s/l string through ArudLexer and ArudParser and returns what rule r gives
        /// back. Two results get display names, any other result passes through unchanged, and any
        /// syntax error replaces the result with "Error".
        /// </summary>
        private String BahareName(String longAndShaort)
        {
            String baharName = "";
        
            ICharStream input = new ANTLRStringStream(longAndShaort);

            // create the lexer
            ArudLexer lex = new ArudLexer(input);

            // create the token stream.
            var tokens = new CommonTokenStream(lex);

            // create the parser.
            ArudParser parser = new ArudParser(tokens);

            baharName = parser.r();

            if (parser.NumberOfSyntaxErrors == 0)
            {
                if (baharName == "taweel")
                    baharName = "Bahar taweel";
                else if (baharName == "baset")
                    baharName = "Bahar Baset";
            }
            else
                baharName = "Error";

            return baharName;

        }



        /// <summary>
        /// Runs the whole chain and shows each stage in its own text box.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            string poem = txtPoem.Text;

            //Converting the poem to Arud.
            string arud = ConvertToArud(poem);
            txtArud2.Text = arud;

            // Define long and short
            string longAndShort = DefineLongAndShort(arud);
            txtCode.Text = longAndShort;

            // Define Bahar Name
            string baharName = "";
            // Reads back from txtCode rather than longAndShort, so the parser gets exactly what is
            // displayed.
            baharName = BahareName(txtCode.Text);
            txtBaharName.Text = baharName;
        }

        /// <summary>
        /// Copy and cut act only when some text is selected.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtPoem.SelectionLength > 0)
                txtPoem.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Paste is skipped unless the clipboard holds text.
            if (Clipboard.ContainsText())
            {
                txtPoem.Paste();
            }

        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtPoem.SelectionLength > 0)
                txtPoem.Cut();
        }



    }

}
