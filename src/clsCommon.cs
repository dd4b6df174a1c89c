/*
 * Collects error messages for a class that derives from it and later shows them all in a single
 * message box. AddError queues one message at a time, and ShowErrors displays and empties the
 * list.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace NamesGenerator
{
    [Serializable]
    public class clsCommon
    {
        public ArrayList ErrorCollection = new ArrayList();
        //--------------------------------------------------------------------
        public void AddError(clsErrorMSG aError)
        {
            this.ErrorCollection.Add(aError);
        }
        //--------------------------------------------------------------------
        public void ShowErrors()
        {
            string s = "";
            foreach (clsErrorMSG Err in ErrorCollection)
            {
                s = s + Err.ErrorMessage + "\n";
            }
            MessageBox.Show(s, "Error Collection");
            // Clearing here means the next round of validation starts with no old messages. The
            // box is shown even when the list is empty.
            ErrorCollection.Clear();
        }
    }
}
