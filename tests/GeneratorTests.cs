/*
 * Drives the name generator window directly, without the main window, to check its output and its
 * refusals. SetUp resets the settings file, loads a preference from it and shows a fresh
 * generator, which TearDown disposes. Each test then sets controls, clicks buttons through Ui and
 * answers any message boxes in the order they open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace NamesGenerator.Tests
{
    /// <summary>
    /// Generate Names on its own, with the preference the main window hands it.
    /// </summary>
    public class GeneratorTests
    {
        private clsPreference Preference;
        private frmGenerator Generator;

        [SetUp]
        public void Start()
        {
            // Rewrites the settings with no default folder, so every test starts from 3 to 8
            // syllables and the first vowel and consonant styles, whatever an earlier test saved.
            Ui.WriteConfig("");
            Preference = new clsPreference();
            Preference.Load();
            Generator = new frmGenerator(Preference);
            Generator.Show();
        }

        [TearDown]
        public void Stop()
        {
            Generator.Dispose();
        }

        [Test]
        public void EveryStyleMakesCapitalisedNamesWithAVowelBetweenConsonants()
        {
            ComboBox vowels = Ui.Get<ComboBox>(Generator, "cbVowels");
            ComboBox consonants = Ui.Get<ComboBox>(Generator, "cbConsonants");
            // Long names of 19 or 20 syllables give the letter rules many chances to fail, and 19
            // stays below 20, so generating is not refused.
            Ui.Get<NumericUpDown>(Generator, "aiMaxSyl").Value = 20;
            Ui.Get<NumericUpDown>(Generator, "aiMinSyl").Value = 19;
            for (int v = 0; v < vowels.Items.Count; v++)
            {
                for (int c = 0; c < consonants.Items.Count; c++)
                {
                    vowels.SelectedIndex = v;
                    consonants.SelectedIndex = c;
                    for (int round = 0; round < 5; round++)
                    {
                        Ui.Click(Generator, "btGenerate");
                        foreach (ListViewItem name in Ui.Get<ListView>(Generator, "lvGend").Items)
                        {
                            StringAssert.IsMatch("^[A-Z][a-z']+$", name.Text, vowels.Text + "/" + consonants.Text);
                            // No consonant piece is longer than three letters.
                            StringAssert.DoesNotMatch("[^aeiouy']{4}", name.Text.ToLower(), vowels.Text + "/" + consonants.Text);
                        }
                    }
                }
            }
            // Pins the number of styles at 4 vowel and 2 consonant, so the loops above cover
            // exactly 8 pairings; adding a style makes this fail until the test is updated.
            Assert.AreEqual(4 * 2, vowels.Items.Count * consonants.Items.Count);
        }

        [Test]
        public void EmptyListsAndEqualSyllablesAreRefusedAndClosingSavesTheSettings()
        {
            // Each refused click must open exactly one message box with this text, and Answer
            // fails if the text differs or no box appears.
            Ui.Answer(() => Ui.Click(Generator, "btAdd"), Ui.Reply("There are NO Generated Names to Add!"));
            Ui.Answer(() => Ui.Click(Generator, "btRemove"), Ui.Reply("There are NO Names to Add!"));
            Ui.Answer(() => Ui.Click(Generator, "btSave"), Ui.Reply("Please add names to list!"));

            Ui.Get<NumericUpDown>(Generator, "aiMinSyl").Value = 6;
            Ui.Get<NumericUpDown>(Generator, "aiMaxSyl").Value = 6;
            // An equal minimum and maximum, here 6 and 6, is refused and nothing is generated.
            Ui.Answer(() => Ui.Click(Generator, "btGenerate"), Ui.Reply("Minimum Syllables MUST Be less than Max!"));
            Assert.IsEmpty(Ui.Get<ListView>(Generator, "lvGend").Items);

            Ui.Get<ComboBox>(Generator, "cbVowels").SelectedIndex = 3;
            Ui.Get<ComboBox>(Generator, "cbConsonants").SelectedIndex = 1;
            // Cancel is expected to save the syllable counts and style indexes into the settings
            // file even though the 6 and 6 pair was refused, and to leave Names empty.
            Ui.Click(Generator, "btCancel");

            Assert.IsTrue(Generator.FormCancel);
            Assert.IsEmpty(Generator.Names);
            string saved = File.ReadAllText(Ui.ConfigFile);
            foreach (string tag in new[] { "<MINSYLLABLES>6<", "<MAXSYLLABLES>6<", "<VOWELINDEX>3<", "<CONSONANTINDEX>1<" })
            {
                StringAssert.Contains(tag, saved);
            }
        }

        [Test]
        public void AddAndRemoveAskForASelection()
        {
            // Generating leaves the first name selected, which is why it is deselected before Add
            // is expected to ask for a selection.
            Ui.Click(Generator, "btGenerate");
            ListView generated = Ui.Get<ListView>(Generator, "lvGend");
            generated.Items[0].Selected = false;
            Ui.Answer(() => Ui.Click(Generator, "btAdd"), Ui.Reply("Please Select a Generated Name to Add!"));

            generated.Items[0].Selected = true;
            Ui.Click(Generator, "btAdd");
            // The kept name is deselected so that Remove finds no selection.
            Ui.Get<ListView>(Generator, "lvKeep").Items[0].Selected = false;
            Ui.Answer(() => Ui.Click(Generator, "btRemove"), Ui.Reply("Please Select a Name to Add!"));
        }
    }
}
