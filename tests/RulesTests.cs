/*
 * Checks the rules under the screens one at a time: the settings round trip, duplicate detection
 * in a name set, how validation errors collect and are shown, and that the help file is in place.
 */
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace NamesGenerator.Tests
{
    /// <summary>
    /// The rules the jobs rest on: settings, duplicate names, the error collection, the help file.
    /// </summary>
    public class RulesTests
    {
        [Test]
        public void PreferenceSavedIsLoadedBack()
        {
            // Every field gets a value other than its default of 3, 8, empty, 0 and 0, so a field
            // that is not loaded back shows up.
            clsPreference saved = new clsPreference { MinSyllables = 4, MaxSyllables = 9, DfltPath = "/data/names", VowelIndex = 2, ConsonantIndex = 1 };
            saved.Save();

            clsPreference loaded = new clsPreference();
            loaded.Load();

            Assert.AreEqual(new object[] { 4, 9, "/data/names", 2, 1 },
                new object[] { loaded.MinSyllables, loaded.MaxSyllables, loaded.DfltPath, loaded.VowelIndex, loaded.ConsonantIndex });
        }

        [Test]
        public void AddNameDropsOnlyTheSameTextOfTheSameKind()
        {
            clsNameSet set = new clsNameSet();
            set.AddName(new clsNameDetail { Name = "Ash", NameType = enuNameType.MaleName });
            set.AddName(new clsNameDetail { Name = "Ash", NameType = enuNameType.MaleName });
            set.AddName(new clsNameDetail { Name = "Ash", NameType = enuNameType.LastName });
            // Only an entry with the same text and the same kind is dropped; a different kind or a
            // different letter case is kept.
            set.AddName(new clsNameDetail { Name = "ash", NameType = enuNameType.MaleName });

            CollectionAssert.AreEqual(new[] { "MaleName Ash", "LastName Ash", "MaleName ash" }, set.SetNames.Select(n => n.NameType + " " + n.Name));
        }

        [Test]
        public void UnsetFieldsFailValidationAndErrorsPileUpUntilShown()
        {
            // Answer with no handlers also checks that validating opens no message box.
            Ui.Answer(() => Assert.IsFalse(new clsNameSet().Validate()));

            clsNameSet set = new clsNameSet { SetName = "Elves", Notes = "" };
            Assert.IsFalse(set.Validate());
            // Validating twice adds the same errors twice, since nothing clears them until
            // ShowErrors; after they are shown the list is empty, so the next box is blank.
            Assert.IsFalse(set.Validate());

            Ui.Answer(set.ShowErrors, Ui.Reply("Set Notes Cannot be Blank!\nThere are NO Names in this Set!\nSet Notes Cannot be Blank!\nThere are NO Names in this Set!\n"));
            Ui.Answer(set.ShowErrors, Ui.Reply(""));
        }

        [Test]
        public void HelpFileStandsInHelpPathWithBothTopicsContentsAndIndex()
        {
            string help = Path.Combine(new clsAppPath().HelpPath, "NGHelp.chm");
            Assert.IsTrue(File.Exists(help), help);
            // The bytes are read as ASCII only to search for the expected markers, topic pages and
            // contents and index entries.
            string content = System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(help));
            foreach (string part in new[] { "ITSF", "/Main_Screen.htm", "/Generate_Names.htm", ".hhc", ".hhk" })
            {
                StringAssert.Contains(part, content);
            }
        }
    }
}
