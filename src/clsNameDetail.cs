namespace NamesGenerator
{
    /// <summary>
    /// One name of a set and the list it belongs to.
    /// </summary>
    public class clsNameDetail
    {
        public string Name { get; set; }
        public enuNameType NameType { get; set; }
    }
}
