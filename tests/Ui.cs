/*
 * Test helpers that find controls by name, click them and answer the dialogs an action opens.
 * Answer runs the action on the test thread while a forms timer, which keeps ticking inside a
 * modal dialog's message loop, hands each newly shown form to the next handler in turn. Reply and
 * OpenFile build such handlers, and WriteConfig resets the settings file the program reads beside
 * its assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace NamesGenerator.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: dialogs that open while an action runs are
    /// handed, in the order they open, to the test's handlers.
    /// </summary>
    static class Ui
    {
        public static readonly string AppFolder = Path.GetDirectoryName(typeof(frmMain).Assembly.Location);
        public static readonly string ConfigFile = Path.Combine(AppFolder, "GenConfig.XML");

        public static void Answer(Action act, params Action<Form>[] handlers)
        {
            // Forms already open before the action are never handed to a handler.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Visible && seen.Add(f))
                    {
                        try
                        {
                            // One dialog too many fails here, and the catch then closes it so the
                            // blocked action can finish.
                            Assert.Less(next, handlers.Length, "unexpected dialog " + f.Text + " " + MessageText(f));
                            handlers[next++](f);
                        }
                        catch (Exception ex)
                        {
                            // A failed handler closes its dialog so that the action can return.
                            failure = failure ?? ex;
                            f.Close();
                        }
                    }
                }
            };
            timer.Start();
            // The action blocks while a modal dialog is open, so it returns only after every
            // dialog it opened has been closed.
            try { act(); }
            finally { timer.Dispose(); }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.AreEqual(handlers.Length, next, "dialogs shown");
        }

        // A message box's text, read from Mono's MessageBox form.
        public static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(box);
        }

        // Closes a message box with the given answer, after checking its text.
        public static Action<Form> Reply(string expected, DialogResult answer = DialogResult.OK)
        {
            // Setting DialogResult closes a modal box with that answer.
            return box => { Assert.AreEqual(expected, MessageText(box)); box.DialogResult = answer; };
        }

        // Types a path into Mono's file dialog and opens it.
        public static Action<Form> OpenFile(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            };
        }

        public static T Get<T>(Form form, string name) where T : class
        {
            // Searches nested controls; Single throws unless exactly one control has the name, and
            // the as cast yields null for the wrong type.
            return form.Controls.Find(name, true).Single() as T;
        }

        public static void Click(Form form, string name)
        {
            // A named control must be a Button; otherwise toolbar items are searched, including
            // menu items nested in drop-downs.
            Control c = form.Controls.Find(name, true).SingleOrDefault();
            if (c != null)
            {
                ((Button)c).PerformClick();
                return;
            }
            foreach (ToolStrip strip in form.Controls.OfType<ToolStrip>())
            {
                ToolStripItem item = Find(strip.Items, name);
                if (item != null)
                {
                    item.PerformClick();
                    return;
                }
            }
            Assert.Fail("no control " + name);
        }

        static ToolStripItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripDropDownItem parent = item as ToolStripDropDownItem;
                ToolStripItem found = item.Name == name ? item : parent == null ? null : Find(parent.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static void DoubleClick(Control control)
        {
            // Calls the protected OnDoubleClick so the control's DoubleClick handlers run as they
            // would after a real double click.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void WriteConfig(string folder)
        {
            File.WriteAllText(ConfigFile, "<CONFIGURATION>\n<MINSYLLABLES>3</MINSYLLABLES>\n<MAXSYLLABLES>8</MAXSYLLABLES>\n<DFLTPATH>" + folder + "</DFLTPATH>\n<VOWELINDEX>0</VOWELINDEX>\n<CONSONANTINDEX>0</CONSONANTINDEX>\n</CONFIGURATION>\n");
        }
    }
}
