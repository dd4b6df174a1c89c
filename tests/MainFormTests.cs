/*
 * Drives the main window end to end against a real settings file and a real folder on disk. SetUp
 * makes a uniquely named empty folder, points the settings at it and shows a new main window;
 * TearDown disposes the window and deletes the folder with everything saved in it. The small
 * helpers find controls by name, fill a set's fields and check the locked state that start, save
 * and cancel all return to. Dialogs and message boxes are answered through Ui.Answer in the order
 * they open.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace NamesGenerator.Tests
{
    /// <summary>
    /// The main window's jobs, each started from a GenConfig.XML whose default folder is a new
    /// empty folder.
    /// </summary>
    public class MainFormTests
    {
        private string Folder;
        private frmMain Main;

        [SetUp]
        public void Start()
        {
            // A random name keeps tests apart, so files saved by one test never show up in
            // another.
            Folder = Path.Combine(Path.GetTempPath(), "names-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Folder);
            Ui.WriteConfig(Folder);
            Main = new frmMain();
            Main.Show();
        }

        [TearDown]
        public void Stop()
        {
            Main.Dispose();
            // The delete is recursive because tests save name files into the folder.
            Directory.Delete(Folder, true);
        }

        private T Get<T>(string name) where T : class
        {
            return Ui.Get<T>(Main, name);
        }

        private void Click(string name)
        {
            Ui.Click(Main, name);
        }

        private void Fill(string name, string notes, string format, bool unique)
        {
            Get<TextBox>("txtName").Text = name;
            Get<TextBox>("txtNotes").Text = notes;
            // The format is chosen by item text, so it must match a combo box entry exactly, such
            // as FIRST LAST.
            Get<ComboBox>("cbFormat").SelectedItem = format;
            Get<CheckBox>("ckUnique").Checked = unique;
        }

        /// <summary>
        /// Checks a sample of the editing controls, plus a cleared name and male list, as the sign
        /// that no set is being edited.
        /// </summary>
        private void AssertLocked()
        {
            foreach (string name in new[] { "txtName", "txtNotes", "txtStartDate", "txtEndDate", "cbFormat", "lstMale", "lstFemale", "lstLast", "btSave", "btCancel", "btMaleAdd", "btLastRemove" })
            {
                Assert.IsFalse(Get<Control>(name).Enabled, name);
            }
            Assert.AreEqual("", Get<TextBox>("txtName").Text);
            Assert.IsEmpty(Get<ListBox>("lstMale").Items);
        }

        private string[] Items(string list)
        {
            // The items are cast to string, so this fails if a list holds anything else.
            return Get<ListBox>(list).Items.Cast<string>().ToArray();
        }

        [Test]
        public void StartShowsTheSavedFolderLockedAndWritesDefaultsWhenNoSettings()
        {
            Assert.AreEqual(Folder, Get<Label>("lbPath").Text);
            AssertLocked();

            // With the settings file gone, a second window starts with no folder and is expected
            // to write the default settings; carriage returns are stripped so the comparison holds
            // with either line ending.
            File.Delete(Ui.ConfigFile);
            using (frmMain second = new frmMain())
            {
                second.Show();
                Assert.AreEqual("", Ui.Get<Label>(second, "lbPath").Text);
            }
            Assert.AreEqual("<CONFIGURATION>\n\n<MINSYLLABLES>3</MINSYLLABLES>\n<MAXSYLLABLES>8</MAXSYLLABLES>\n<DFLTPATH></DFLTPATH>\n<VOWELINDEX>0</VOWELINDEX>\n<CONSONANTINDEX>0</CONSONANTINDEX>\n\n</CONFIGURATION>\n",
                File.ReadAllText(Ui.ConfigFile).Replace("\r", ""));
        }

        [Test]
        public void CreateUnlocksAnEmptyScreen()
        {
            // A stale name and list entry show that creating a set clears the screen rather than
            // just unlocking it.
            Get<TextBox>("txtName").Text = "Old";
            Get<ListBox>("lstMale").Items.Add("Old");

            Click("mnuCreate");

            foreach (string name in new[] { "txtName", "txtNotes", "txtStartDate", "txtEndDate", "cbFormat", "lstMale", "lstFemale", "lstLast", "btSave", "btCancel", "btMaleAdd", "btFemaleRemove", "btLastAdd" })
            {
                Assert.IsTrue(Get<Control>(name).Enabled, name);
            }
            Assert.AreEqual("", Get<TextBox>("txtName").Text);
            Assert.IsEmpty(Items("lstMale"));
            // Creating a set keeps the folder shown at start.
            Assert.AreEqual(Folder, Get<Label>("lbPath").Text);
        }

        [Test]
        public void FormatFirstLocksTheLastNamesAndFirstLastUnlocksThem()
        {
            Click("tbbCreate");
            ComboBox format = Get<ComboBox>("cbFormat");

            // FIRST disables only the last-name list and its buttons, while the first-name lists
            // stay enabled.
            format.SelectedItem = "FIRST";
            Assert.IsFalse(Get<ListBox>("lstLast").Enabled);
            Assert.IsFalse(Get<Button>("btLastAdd").Enabled);
            Assert.IsFalse(Get<Button>("btLastRemove").Enabled);
            Assert.IsTrue(Get<ListBox>("lstMale").Enabled);

            format.SelectedItem = "FIRST LAST";
            Assert.IsTrue(Get<ListBox>("lstLast").Enabled);
            Assert.IsTrue(Get<Button>("btLastAdd").Enabled);
            Assert.IsTrue(Get<Button>("btLastRemove").Enabled);
        }

        [Test]
        public void GeneratedNamesKeptInTheGeneratorGoToTheList()
        {
            Click("tbbCreate");
            string[] kept = null;
            Form opened = null;

            // Adding female names opens the generator; the handler works inside it while it is
            // shown and ends by saving, which closes it.
            Ui.Answer(() => Click("btFemaleAdd"), generator =>
            {
                opened = generator;
                ListView generated = Ui.Get<ListView>(generator, "lvGend");
                ListView keep = Ui.Get<ListView>(generator, "lvKeep");
                Ui.Click(generator, "btGenerate");
                // With the default 3 to 8 syllables one click fills the generated list with 30
                // names.
                Assert.AreEqual(30, generated.Items.Count);
                string first = generated.Items[0].Text;
                string third = generated.Items[2].Text;

                // Generating leaves the first name selected, so selecting the third as well and
                // clicking Add moves both into the kept list: 30 minus 2 leaves 28.
                generated.Items[2].Selected = true;
                Ui.Click(generator, "btAdd");
                CollectionAssert.AreEquivalent(new[] { first, third }, keep.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.AreEqual(28, generated.Items.Count);

                foreach (ListViewItem item in keep.Items)
                    item.Selected = item.Text == first;
                // Removing a kept name sends it back to the generated list, taking it from 28 to
                // 29.
                Ui.Click(generator, "btRemove");
                Assert.AreEqual(third, keep.Items.Cast<ListViewItem>().Single().Text);
                Assert.AreEqual(29, generated.Items.Count);

                foreach (ListViewItem item in generated.Items)
                    item.Selected = false;
                generated.Items[5].Selected = true;
                string sixth = generated.Items[5].Text;
                // Double-clicking the generated list adds its selected name, the sixth here, just
                // as Add does.
                Ui.DoubleClick(generated);
                kept = keep.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                CollectionAssert.AreEquivalent(new[] { third, sixth }, kept);

                Ui.Click(generator, "btSave");
            });

            // Saving passes the kept names, in their kept order, to the female list only, and the
            // generator is disposed afterwards.
            CollectionAssert.AreEqual(kept, Items("lstFemale"));
            Assert.IsEmpty(Items("lstMale"));
            Assert.IsTrue(opened.IsDisposed);
        }

        [Test]
        public void RemoveTakesOutTheSelectedNamesOrSaysWhyNot()
        {
            Click("tbbCreate");
            ListBox male = Get<ListBox>("lstMale");

            // Remove first refuses an empty list and then a list with nothing selected, each with
            // its own message.
            Ui.Answer(() => Click("btMaleRemove"), Ui.Reply("There are NO Male Names to Remove!"));

            male.Items.AddRange(new object[] { "Ab", "Bo", "Cy", "Di" });
            Ui.Answer(() => Click("btMaleRemove"), Ui.Reply("Please Select a Male Name to Remove!"));

            // Two of four names are selected, so removal must handle a multiple selection: Bo and
            // Di go, Ab and Cy stay in order.
            male.SetSelected(1, true);
            male.SetSelected(3, true);
            Click("btMaleRemove");
            CollectionAssert.AreEqual(new[] { "Ab", "Cy" }, Items("lstMale"));
        }

        [Test]
        public void SaveWithUniqueNamesWritesTheSetSortedAndLocksTheScreen()
        {
            Click("tbbCreate");
            Fill("Elves", "Forest folk", "FIRST LAST", true);
            Get<TextBox>("txtStartDate").Text = "100";
            Get<TextBox>("txtEndDate").Text = "900";
            // Tom is given twice; with unique checked the file holds it once, and the male names
            // come out sorted as Adam, Tom.
            Get<ListBox>("lstMale").Items.AddRange(new object[] { "Tom", "Adam", "Tom" });
            Get<ListBox>("lstFemale").Items.Add("Eve");
            Get<ListBox>("lstLast").Items.AddRange(new object[] { "Oak", "Ash" });

            Ui.Answer(() => Click("btSave"), Ui.Reply("Name File has been Saved!"));

            // The file is named after the set, Elves.names.xml in the default folder, and carriage
            // returns are dropped before comparing.
            Assert.AreEqual("<NAMES>\n<NATIONALITY>Elves</NATIONALITY>\n<STARTYEAR>100</STARTYEAR>\n<ENDYEAR>900</ENDYEAR>\n<FORMAT>FIRST LAST</FORMAT>\n<NOTES>Forest folk</NOTES>\n\n"
                + "<MALE_FIRST_NAME>\nAdam\nTom\n</MALE_FIRST_NAME>\n\n<FEMALE_FIRST_NAME>\nEve\n</FEMALE_FIRST_NAME>\n\n<LAST_NAME>\nAsh\nOak\n</LAST_NAME>\n\n</NAMES>\n",
                File.ReadAllText(Path.Combine(Folder, "Elves.names.xml")).Replace("\r", ""));
            // A successful save returns the window to the locked, cleared state.
            AssertLocked();
        }

        [Test]
        public void SaveForFirstKeepsDuplicatesLeavesOutLastNamesAndAsksBeforeReplacing()
        {
            string file = Path.Combine(Folder, "Dwarves.names.xml");
            // A file with the set's name already exists, so saving must ask before replacing it.
            File.WriteAllText(file, "old");
            Click("tbbCreate");
            Fill("Dwarves", "Stone", "FIRST", false);
            Get<ListBox>("lstMale").Items.AddRange(new object[] { "Gim", "Gim" });
            Get<ListBox>("lstLast").Items.Add("Rock");

            // Answering No reports the file as not saved, leaves the old content and keeps the set
            // open for editing.
            Ui.Answer(() => Click("btSave"), Ui.Reply("Replace existing File?", DialogResult.No), Ui.Reply("Name File NOT has been Saved!"));
            Assert.AreEqual("old", File.ReadAllText(file));
            Assert.IsTrue(Get<Button>("btSave").Enabled);

            Ui.Answer(() => Click("btSave"), Ui.Reply("Replace existing File?", DialogResult.Yes), Ui.Reply("Name File has been Saved!"));
            string saved = File.ReadAllText(file).Replace("\r", "");
            // With unique unchecked both Gim entries are kept, and format FIRST writes an empty
            // last-name section even though Rock is in the list.
            StringAssert.Contains("<MALE_FIRST_NAME>\nGim\nGim\n</MALE_FIRST_NAME>", saved);
            StringAssert.Contains("<LAST_NAME>\n</LAST_NAME>", saved);
        }

        [Test]
        public void SaveOfAnInvalidSetListsEveryErrorAndWritesNothing()
        {
            Click("tbbCreate");

            // An empty set reports all its errors in one message box, each ending in a newline,
            // and no file is written.
            Ui.Answer(() => Click("btSave"), Ui.Reply("SetName Cannot be Blank!\nSet Notes Cannot be Blank!\nThere are NO Names in this Set!\n"));

            Assert.IsEmpty(Directory.GetFiles(Folder));
            Assert.IsTrue(Get<Button>("btSave").Enabled);
        }

        [Test]
        public void LoadShowsEverySavedFieldAndListAgain()
        {
            Click("tbbCreate");
            Fill("Orcs", "Loud", "FIRST MIDDLE LAST", false);
            Get<TextBox>("txtStartDate").Text = "1";
            Get<TextBox>("txtEndDate").Text = "2";
            Get<ListBox>("lstMale").Items.Add("Grak");
            Get<ListBox>("lstFemale").Items.Add("Shel");
            Get<ListBox>("lstLast").Items.Add("Skull");
            Ui.Answer(() => Click("btSave"), Ui.Reply("Name File has been Saved!"));

            // Loading picks the saved file through the open dialog by typing its full path.
            Ui.Answer(() => Click("mnuLoad"), Ui.OpenFile(Path.Combine(Folder, "Orcs.names.xml")));

            Assert.AreEqual("Orcs", Get<TextBox>("txtName").Text);
            Assert.AreEqual("Loud", Get<TextBox>("txtNotes").Text);
            Assert.AreEqual("1", Get<TextBox>("txtStartDate").Text);
            Assert.AreEqual("2", Get<TextBox>("txtEndDate").Text);
            Assert.AreEqual("FIRST MIDDLE LAST", Get<ComboBox>("cbFormat").Text);
            CollectionAssert.AreEqual(new[] { "Grak" }, Items("lstMale"));
            CollectionAssert.AreEqual(new[] { "Shel" }, Items("lstFemale"));
            CollectionAssert.AreEqual(new[] { "Skull" }, Items("lstLast"));
            // A loaded set is left open for editing, so Save is enabled again.
            Assert.IsTrue(Get<Button>("btSave").Enabled);
        }

        [Test]
        public void PreferenceSaveChangesTheFolderAndCancelChangesNothing()
        {
            string other = Path.Combine(Folder, "other");

            // The preference dialog starts with the current folder; saving a new one updates both
            // the label and the settings file.
            Ui.Answer(() => Click("mnuPreference"), dialog =>
            {
                TextBox path = Ui.Get<TextBox>(dialog, "txtPath");
                Assert.AreEqual(Folder, path.Text);
                path.Text = other;
                Ui.Click(dialog, "btSave");
            });
            Assert.AreEqual(other, Get<Label>("lbPath").Text);
            StringAssert.Contains("<DFLTPATH>" + other + "</DFLTPATH>", File.ReadAllText(Ui.ConfigFile));

            // The toolbar button opens the same dialog, and cancelling after editing the path must
            // leave the label and the settings file as they were.
            Ui.Answer(() => Click("tbbPrefernce"), dialog =>
            {
                Ui.Get<TextBox>(dialog, "txtPath").Text = Folder;
                Ui.Click(dialog, "btCancel");
            });
            Assert.AreEqual(other, Get<Label>("lbPath").Text);
            StringAssert.Contains("<DFLTPATH>" + other + "</DFLTPATH>", File.ReadAllText(Ui.ConfigFile));
        }

        [Test]
        public void BrowseSavesThePickedFolderAndSaveWithoutAFolderAsksForOne()
        {
            string home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // Picks the Personal node under the folder dialog's first root node and confirms with
            // OK; the folder shown is expected to be the personal special folder.
            Ui.Answer(() => Click("btBrowse"), dialog =>
            {
                TreeView folders = dialog.Controls.OfType<TreeView>().Single();
                folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Personal");
                dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            Assert.AreEqual(home, Get<Label>("lbPath").Text);
            StringAssert.Contains("<DFLTPATH>" + home + "</DFLTPATH>", File.ReadAllText(Ui.ConfigFile));

            // In a window started with no folder, Save first opens a dialog, closed here without a
            // choice, and then a message asking for a folder.
            Ui.WriteConfig("");
            using (frmMain noFolder = new frmMain())
            {
                noFolder.Show();
                Ui.Click(noFolder, "tbbCreate");
                Ui.Answer(() => Ui.Click(noFolder, "btSave"), dialog => dialog.Close(), Ui.Reply("You MUST Select a Driector to save the List into!"));
            }
        }

        [Test]
        public void CancelClearsAndLocksTheScreen()
        {
            Click("tbbCreate");
            Fill("Elves", "Forest folk", "FIRST", false);
            Get<ListBox>("lstMale").Items.Add("Tom");

            // Cancel discards the entered set and also clears the format selection to none.
            Click("btCancel");

            AssertLocked();
            Assert.AreEqual(-1, Get<ComboBox>("cbFormat").SelectedIndex);
        }
    }
}
