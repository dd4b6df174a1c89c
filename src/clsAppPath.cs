using System.IO;
using System.Reflection;

namespace NamesGenerator
{
    /// <summary>
    /// The folders the program reads its files from.
    /// </summary>
    public class clsAppPath
    {
        // The folder of the running program; GenConfig.XML lives here.
        public string AppPath
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        // The folder that holds NGHelp.chm, shipped beside the program.
        public string HelpPath
        {
            get { return AppPath; }
        }
    }
}
