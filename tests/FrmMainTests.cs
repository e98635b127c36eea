/*
 * Exercises frmMain through its controls, looked up by name. Each test shows a form, sets txtPoem,
 * clicks btnGo or a context-menu item and checks the output boxes, and each form is disposed by
 * its using block. Parse runs ArudLexer and ArudParser directly on l/s strings.
 */
using System.Drawing;
using System.Windows.Forms;
using Antlr.Runtime;
using ArabicRhythmsDefiner;
using Xunit;

// Forms made on parallel test threads crash Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FrmMainTests
{
    const string Taweel = "قِفَاْ نَبْكِ مِنْ ذِكْرَىْ حَبِيْبٍ وَمَنْزِلِ\nبِسِقْطِ اللِّوَىْ بَيْنَ الدَّخُوْلِ فَحَوْمَلِ";
    const string Baset = "اَلْخَيْلُ وَاللَّيْلُ وَالْبَيْدَاْءُ تَعْرِفُنِيْ\nوَالسَّيْفُ وَالرُّمْحُ وَالْقِرْطَاْسُ وَالْقَلَمُ";

    /// <summary>
    /// The first two rows tie each sample couplet to its 28-symbol code and the label the form
    /// shows. The last three expect "Error", including empty input with an empty code.
    /// </summary>
    [Theory]
    [InlineData(Taweel, "lslsslslllsllslslsllslllslls", "Bahar taweel")]
    [InlineData(Baset, "lsslslllsllslllsslslllsllsll", "Bahar Baset")]
    [InlineData("", "", "Error")]
    [InlineData("كَتَبَ", "lss", "Error")]
    [InlineData("رَبِّ مَرَّ", "llsl", "Error")]
    public void AnalyzeNamesTheMeter(string poem, string code, string bahar)
    {
        using (var form = new frmMain())
        {
            form.Show();
            form.Controls["txtPoem"].Text = poem;
            ((Button)form.Controls["btnGo"]).PerformClick();
            Assert.Equal(code, form.Controls["txtCode"].Text);
            Assert.Equal(bahar, form.Controls["txtBaharName"].Text);
        }
    }

    [Theory]
    [InlineData("هَذَاْ كِتَاْبٌ", "هَاْذَاْ كِتَاْبُنْ")]
    [InlineData("لَكِنَّ الشِّعْرَ", "لَاْكِنـْنَ شْشِعْرَاْ\n")]
    public void ArudSpellsSpecialWordsApartFromTheNext(string poem, string arud)
    {
        using (var form = new frmMain())
        {
            form.Show();
            form.Controls["txtPoem"].Text = poem;
            ((Button)form.Controls["btnGo"]).PerformClick();
            Assert.Equal(arud, form.Controls["txtArud2"].Text);
        }
    }

    [Fact]
    public void PoemBoxMenuCopiesCutsAndPastes()
    {
        using (var form = new frmMain())
        {
            form.Show();
            var poem = (TextBox)form.Controls["txtPoem"];
            poem.Text = "abc def";
            poem.Select(0, 3);
            Click(poem, "copyToolStripMenuItem");
            Assert.Equal("abc", Clipboard.GetText());
            poem.Select(4, 3);
            Click(poem, "cutToolStripMenuItem");
            Assert.Equal("abc ", poem.Text);
            Assert.Equal("def", Clipboard.GetText());
            poem.Select(0, 0);
            Click(poem, "pasteToolStripMenuItem");
            Assert.Equal("defabc ", poem.Text);
        }
    }

    /// <summary>
    /// Opens the strip at the box's corner, then clicks the named item, as a right-click and menu
    /// choice would.
    /// </summary>
    static void Click(TextBox box, string item)
    {
        box.ContextMenuStrip.Show(box, Point.Empty);
        box.ContextMenuStrip.Items[item].PerformClick();
    }

    /// <summary>
    /// The taweel string splits as llls lls lsls sls, and the baset string as ll lssl lss lsls.
    /// Dropping the final s leaves faoolon at EOF, so the trial fails, and baset then meets s where
    /// faelon needs L.
    /// </summary>
    [Fact]
    public void ParserTakesEveryFootFormAndReportsABrokenFoot()
    {
        Assert.Equal("taweel", Parse("lllsllslslssls"));
        Assert.Equal("baset", Parse("lllssllsslsls"));
        Assert.Equal("Error", Parse("lllsllslslssl"));
    }

    static string Parse(string code)
    {
        var parser = new ArudParser(new CommonTokenStream(new ArudLexer(new ANTLRStringStream(code))));
        string name = parser.r();
        // r returns a name even after an inner rule reports and recovers, so the error count
        // decides the result.
        return parser.NumberOfSyntaxErrors == 0 ? name : "Error";
    }
}
