/*
 * Keeps the name generator's preferences (syllable bounds, a default path and two index values)
 * and stores them in GenConfig.XML in the application path. The file is tag-per-line text written
 * by hand, not parsed as XML. Load reads it line by line and matches tags by substring; if the
 * file does not exist, it calls Save to write the current defaults. Save rebuilds the whole file
 * from the current property values. Neither method throws: any error is shown in a message box
 * instead.
 */
using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NamesGenerator
{
    public class clsPreference
    {
        private clsAppPath WorkAppPath = new clsAppPath();

        /// <summary>
        /// Defaults of 3 and 8 stay in effect until Load finds the matching lines. Nothing here
        /// checks that the minimum is at most the maximum.
        /// </summary>
        private int m_MinSyllables = 3;
        public int MinSyllables
        {
            get { return m_MinSyllables; }
            set { m_MinSyllables = value ; }
        }

        private int m_MaxSyllables = 8;
        public int MaxSyllables
        {
            get { return m_MaxSyllables; }
            set { m_MaxSyllables = value ; }
        }

        private string m_DfltPath = "";
        public string DfltPath
        {
            get { return m_DfltPath; }
            set { m_DfltPath = value ; }
        }

        /// <summary>
        /// Both indices start at 0 when no file value has been read.
        /// </summary>
        private int m_VowelIndex;
        public int VowelIndex
        {
            get { return m_VowelIndex; }
            set { m_VowelIndex = value ; }
        }
        private int m_ConsonantIndex;
        public int ConsonantIndex
        {
            get { return m_ConsonantIndex; }
            set { m_ConsonantIndex = value ; }
        }

        public void Load()
        {
            try
            {
                string PrefLocation = WorkAppPath.AppPath + "\\GenConfig.XML";
                if (System.IO.File.Exists(PrefLocation))
                {
                    string[] ReadFile = System.IO.File.ReadAllLines(PrefLocation);
                    foreach (string s in ReadFile)
                    {
                        // A tag must share one line with its value and closing tag. The first tag
                        // matched in this chain decides how the line is read. For example,
                        // "<MAXSYLLABLES>8</MAXSYLLABLES>" loses both tags, leaving "8", which
                        // sets MaxSyllables to 8.
                        if (s.Contains("<MINSYLLABLES>"))
                        {
                            // A non-numeric value throws here and ends the loop. Properties from
                            // earlier lines keep their new values, and later ones keep their old
                            // values.
                            MinSyllables = System.Convert.ToInt32(s.Replace("<MINSYLLABLES>", "").Replace("</MINSYLLABLES>", ""));
                        } 
                        else if (s.Contains("<MAXSYLLABLES>"))
                        {
                            MaxSyllables = System.Convert.ToInt32(s.Replace("<MAXSYLLABLES>", "").Replace("</MAXSYLLABLES>", ""));
                        }
                        else if (s.Contains("<DFLTPATH>"))
                        {
                            // The path is taken as the raw text between the tags, the same form in
                            // which Save writes it.
                            DfltPath = s.Replace("<DFLTPATH>", "").Replace("</DFLTPATH>", "");
                        }
                        else if (s.Contains("<VOWELINDEX>"))
                        {
                            VowelIndex = System.Convert.ToInt32(s.Replace("<VOWELINDEX>", "").Replace("</VOWELINDEX>", ""));
                        } 
                        else if (s.Contains("<CONSONANTINDEX>"))
                        {
                            ConsonantIndex = System.Convert.ToInt32(s.Replace("<CONSONANTINDEX>", "").Replace("</CONSONANTINDEX>", ""));
                        }
                     }
                }
                else
                {
                    // With no file present, the current defaults are written, so the next Load
                    // reads them back.
                    Save();
                }

            }
            catch (Exception ex)
            {
                // The failure is only reported to the user; the caller cannot tell that loading
                // stopped early.
                MessageBox.Show("clsPreference/Load Error - " + ex.Message, clsStatic.AppName);
            }
        }
        public void Save()
        {
            try
            {
                string PrefLocation = WorkAppPath.AppPath + "\\GenConfig.XML";
                if (System.IO.File.Exists(PrefLocation))
                {
                    System.IO.File.Delete(PrefLocation);
                }
                System.Text.StringBuilder PrefSB = new System.Text.StringBuilder();
                // The element order here does not matter to Load, which matches each line by tag
                // rather than by position.
                PrefSB.AppendLine("<CONFIGURATION>");
                PrefSB.AppendLine("");
                PrefSB.AppendLine("<MINSYLLABLES>" + MinSyllables.ToString() + "</MINSYLLABLES>");
                PrefSB.AppendLine("<MAXSYLLABLES>" + MaxSyllables.ToString() + "</MAXSYLLABLES>");
                PrefSB.AppendLine("<DFLTPATH>" + DfltPath + "</DFLTPATH>");
                PrefSB.AppendLine("<VOWELINDEX>" + VowelIndex.ToString() + "</VOWELINDEX>");
                PrefSB.AppendLine("<CONSONANTINDEX>" + ConsonantIndex.ToString() + "</CONSONANTINDEX>");
                PrefSB.AppendLine("");
                PrefSB.AppendLine("</CONFIGURATION>");
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(PrefLocation))
                {
                    sw.Write(PrefSB.ToString());
                }
            }
            catch (Exception ex)
            {
                // A failed write leaves the old file deleted if the delete had already run.
                MessageBox.Show("clsPreference/Save Error - " + ex.Message, clsStatic.AppName);
            }

        }
    }
}
