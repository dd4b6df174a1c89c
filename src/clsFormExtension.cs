using System.Windows.Forms;

namespace NamesGenerator
{
    /// <summary>
    /// Opens the help file at the topic a form keeps in its Tag.
    /// </summary>
    public static class clsFormExtension
    {
        public static void ShowHelp(this Form WorkForm)
        {
            clsAppPath WorkAppPath = new clsAppPath();
            Help.ShowHelp(WorkForm, WorkAppPath.HelpPath + "\\NGHelp.chm", HelpNavigator.Topic, WorkForm.Tag);
        }
    }
}
