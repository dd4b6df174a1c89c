/*
 * Holds one named set of male first names, female first names and last names, together with its
 * header fields, and reads and writes it as a tag-per-line text file. Names are added through
 * AddName, which skips duplicates, or through Load, which appends file contents directly. Save
 * writes each name type as a section sorted by ListNames and returns true only once the file is
 * written. Load reverses that layout line by line. Both use the preference's DfltPath, which Load
 * also updates from the chosen file's folder. Validate feeds the error list inherited from
 * clsCommon, which ShowErrors then displays.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NamesGenerator
{
    public class clsNameSet : clsCommon
    {
        //  Names Set-Details

        public string SetName { get; set; }
        public string Notes { get; set; }
        public string FileName { get; set; }
        public string StartYear { get; set; }
        public string EndYear { get; set; }
        public string NameFormat { get; set; }
        /// <summary>
        /// A name counts as a duplicate only when both NameType and the case-sensitive Name text
        /// match.
        /// </summary>
        public List<clsNameDetail> SetNames = new List<clsNameDetail>();
        public string FilePath { get; set; }

        //  Methods

        public void AddName(clsNameDetail Name)
        {
            // Linear scan over the whole list, so a name that is already present with the same
            // type is silently ignored and nothing is reported back.
            bool AddMe = true;

            foreach (clsNameDetail ND in SetNames)
            {
                if (ND.NameType == Name.NameType && ND.Name == Name.Name)
                {
                    AddMe = false;
                    break;
                }
            }

            if (AddMe == true)
            {
                SetNames.Add(Name);
            }
        }
        public void Delete(clsNameDetail NameItem)
        {
            // Walking from the end means that, among several equal entries, the last one is
            // targeted, and the break removes at most one entry per call.
            for (int i = SetNames.Count - 1; i > -1; i--)
            {
                clsNameDetail LookName = SetNames[i];
                if (LookName.NameType == NameItem.NameType && LookName.Name == NameItem.Name)
                {
                    SetNames.Remove(LookName);
                    break;
                }
            }
        }
        public void ListNames(ListBox lbData, enuNameType ByType)
        {

            // Clears the box first so that repeated calls for different types don't mix their
            // entries. Names appear in list order, unsorted.
            lbData.Items.Clear();

            foreach (clsNameDetail Name in SetNames)
            {
                if (Name.NameType == ByType)
                {
                    lbData.Items.Add(Name.Name);
                }
            }
        }
        public List<clsNameDetail> ListNames(enuNameType ByType)
        {
            // Returns a new sorted copy, so callers can't change SetNames through the result. The
            // default string ordering gives, for example, "Anna" before "Bea".
            return SetNames.Where(lstName => lstName.NameType == ByType).OrderBy(x => x.Name).ToList();
        }
        public bool Save(clsPreference WorkPreference)
        {
            bool DoneOK = false;

            try
            {
                DialogResult ReturnResult = DialogResult.Yes;


                // The target name comes from DfltPath and SetName, not from FilePath. For example,
                // DfltPath "c:\data" and SetName "Rome" gives "c:\data\Rome.names.xml".
                string FilePath = WorkPreference.DfltPath + "\\" + this.SetName + ".names.xml";
                if (File.Exists(FilePath))
                {
                    // Only Yes proceeds. No or Cancel leave ReturnResult different from Yes, so
                    // the old file is kept and the "NOT saved" branch runs.
                    ReturnResult = MessageBox.Show("Replace existing File?",  clsStatic.AppName, MessageBoxButtons.YesNoCancel);
                    if (ReturnResult == DialogResult.Yes)
                    {
                        File.Delete(FilePath);
                    }
                }

                if (ReturnResult == DialogResult.Yes)
                {


                    StringBuilder XData = new StringBuilder();
                    // Each header value must stay on one line with its tags, because Load matches
                    // tags by substring per line and strips them with Replace.
                    XData.AppendLine("<NAMES>");

                    XData.AppendLine("<NATIONALITY>" + this.SetName + "</NATIONALITY>");
                    XData.AppendLine("<STARTYEAR>" + this.StartYear + "</STARTYEAR>");
                    XData.AppendLine("<ENDYEAR>" + this.EndYear + "</ENDYEAR>");
                    XData.AppendLine("<FORMAT>" + this.NameFormat + "</FORMAT>");
                    XData.AppendLine("<NOTES>" + this.Notes + "</NOTES>");
                    XData.AppendLine("");


                    XData.AppendLine("<MALE_FIRST_NAME>");

                    // Names are written one per line inside each section, which is exactly the
                    // shape Load's LookForName loop expects when reading them back.
                    List<clsNameDetail> LookNames = ListNames(enuNameType.MaleName);

                    foreach (clsNameDetail ND in LookNames)
                    {
                        XData.AppendLine(ND.Name);
                    }

                    XData.AppendLine("</MALE_FIRST_NAME>");
                    XData.AppendLine("");

                    XData.AppendLine("<FEMALE_FIRST_NAME>");

                    LookNames = ListNames(enuNameType.FemaleName);

                    foreach (clsNameDetail ND in LookNames)
                    {
                        XData.AppendLine(ND.Name);
                    }

                    XData.AppendLine("</FEMALE_FIRST_NAME>");
                    XData.AppendLine("");

                    XData.AppendLine("<LAST_NAME>");

                    LookNames = ListNames(enuNameType.LastName);

                    foreach (clsNameDetail ND in LookNames)
                    {
                        XData.AppendLine(ND.Name);
                    }

                    XData.AppendLine("</LAST_NAME>");
                    XData.AppendLine("");


                    XData.AppendLine("</NAMES>");

                    using (StreamWriter sw = new StreamWriter(FilePath))
                    {
                        sw.Write(XData.ToString());
                        // DoneOK is set only after Write returns. An exception from the path or
                        // writer jumps to the catch, and the method returns false.
                        DoneOK = true;
                        MessageBox.Show("Name File has been Saved!", clsStatic.AppName);
                    }
                }
                else
                {
                    MessageBox.Show("Name File NOT has been Saved!", clsStatic.AppName);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show("clsNameSet/Save Error - " + eX.Message,  clsStatic.AppName);
            }

            return DoneOK;
        }
        public void Load(clsPreference WorkPreference)
        {
            try
            {
                clsAppPath RPath = new clsAppPath();
                OpenFileDialog OFD = new OpenFileDialog();
                OFD.Filter = "Name Sets *.XML|*.XML";

                // An empty DfltPath falls back to the application folder for the dialog's starting
                // directory.
                if (WorkPreference.DfltPath.Length > 0)
                {
                    OFD.InitialDirectory = WorkPreference.DfltPath;
                }
                else
                {
                    OFD.InitialDirectory = RPath.AppPath;
                }

                OFD.FileName = this.FileName;

                if (OFD.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file's folder becomes the new default and is persisted at once,
                    // even if the file then fails to parse. Because ParsePath lowercases it, later
                    // Save paths use that lowercase folder.
                    WorkPreference.DfltPath = this.ParsePath(OFD.FileName);
                    WorkPreference.Save();

                    this.FilePath = this.ParsePath(OFD.FileName);
                    enuNameType LookStyle = enuNameType.FemaleName;
                    clsNameDetail ND;

                    bool LookForName = false;
                    if (File.Exists(OFD.FileName))
                    {
                        // SetNames is not cleared beforehand, so loading into a set that already
                        // has names appends to it. Header fields are overwritten only when their
                        // tag line appears.
                        string[] NameData = File.ReadAllLines(OFD.FileName);

                        foreach (string FileData in NameData)
                        {
                            // Tag checks run before the name branch, so a line containing any of
                            // these tags is never treated as a name. Lines such as "<NAMES>" match
                            // no branch and fall through with LookForName false.
                            if (FileData.Contains("<NATIONALITY>"))
                            {
                                this.SetName = FileData.Replace("<NATIONALITY>", "").Replace("</NATIONALITY>", "");
                            }
                            else if (FileData.Contains("<STARTYEAR>"))
                            {
                                this.StartYear = FileData.Replace("<STARTYEAR>", "").Replace("</STARTYEAR>", "");
                            }
                            else if (FileData.Contains("<ENDYEAR>"))
                            {
                                this.EndYear = FileData.Replace("<ENDYEAR>", "").Replace("</ENDYEAR>", "");
                            }
                            else if (FileData.Contains("<FORMAT>"))
                            {
                                this.NameFormat = FileData.Replace("<FORMAT>", "").Replace("</FORMAT>", "");
                            }
                            else if (FileData.Contains("<NOTES>"))
                            {
                                this.Notes = FileData.Replace("<NOTES>", "").Replace("</NOTES>", "");
                            }
                            else if (FileData.Contains("<MALE_FIRST_NAME>"))
                            {
                                LookStyle = enuNameType.MaleName;
                                LookForName = true;
                            }
                            else if (FileData.Contains("</MALE_FIRST_NAME>"))
                            {
                                LookForName = false;
                            }
                            else if (FileData.Contains("<FEMALE_FIRST_NAME>"))
                            {
                                LookStyle = enuNameType.FemaleName;
                                LookForName = true;
                            }
                            else if (FileData.Contains("</FEMALE_FIRST_NAME>"))
                            {
                                LookForName = false;
                            }
                            else if (FileData.Contains("<LAST_NAME>"))
                            {
                                LookStyle = enuNameType.LastName;
                                LookForName = true;
                            }
                            else if (FileData.Contains("</LAST_NAME>"))
                            {
                                LookForName = false;
                            }
                            else if (LookForName == true && FileData.Length > 0)
                            {



                                ND = new clsNameDetail();
                                ND.Name = FileData;
                                ND.NameType = LookStyle;

                                // Added directly rather than through AddName, so duplicate lines
                                // in the file produce duplicate entries.
                                this.SetNames.Add(ND);

                            }

                        }
                    }

                }

            }
            catch (Exception eX)
            {
                MessageBox.Show("clsNameSet/Load Error - " + eX.Message,  clsStatic.AppName);
            }
        }
        /// <summary>
        /// Returns the folder part of a path in lowercase, or an empty string when there is none.
        /// </summary>
        private string ParsePath(string PathName)
        {
            string WorkPath = "";
            try
            {
                string LowerPath;

                if (PathName == null)
                {
                    LowerPath = "";
                }
                else
                {
                    LowerPath = PathName.ToLower();
                }

                int LookInt = LowerPath.LastIndexOf(@"\");
                // A backslash at index 0 or no backslash at all (-1) leaves WorkPath empty. For
                // example, "C:\Data\Rome.names.xml" becomes "c:\data".
                if (LookInt > 0)
                {
                    WorkPath = LowerPath.Remove(LookInt, LowerPath.Length - LookInt);
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show("clsNameSet/ParsePath Error - " + eX.Message,  clsStatic.AppName);
            }
            return WorkPath;
        }
        public bool Validate()
        {
            // Every check runs, even after an earlier one fails, so all problems are queued in
            // ErrorCollection for one ShowErrors call.
            bool B_OK = true;

            try
            {
                if (string.IsNullOrEmpty(this.SetName))
                {
                    clsErrorMSG eData = new clsErrorMSG();
                    eData.ErrorMessage = "SetName Cannot be Blank!";
                    AddError(eData);
                    B_OK = false;
                }

                if (string.IsNullOrEmpty(this.Notes))
                {
                    clsErrorMSG eData = new clsErrorMSG();
                    eData.ErrorMessage = "Set Notes Cannot be Blank!";
                    AddError(eData);
                    B_OK = false;
                }

                // Any single name of any type satisfies this check. An empty set adds a third
                // message.
                if (SetNames.Count < 1)
                {
                    clsErrorMSG eData = new clsErrorMSG();
                    eData.ErrorMessage = "There are NO Names in this Set!";
                    AddError(eData);
                    B_OK = false;
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show("clsNameSet/Validate Error - " + eX.Message,  clsStatic.AppName);
            }
            // Messages stay in ErrorCollection until ShowErrors clears them, so calling Validate
            // twice without showing them queues the same messages again.
            return B_OK;
        }
    }
}
