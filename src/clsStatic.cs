namespace NamesGenerator
{
    /// <summary>
    /// Values shared by the whole program.
    /// </summary>
    public static class clsStatic
    {
        // The caption of every message box, as the main window's title gives it.
        public const string AppName = "Names Generator";
    }
}
