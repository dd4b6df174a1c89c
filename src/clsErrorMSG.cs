using System;

namespace NamesGenerator
{
    /// <summary>
    /// One validation error, collected by clsCommon.AddError.
    /// </summary>
    [Serializable]
    public class clsErrorMSG
    {
        public string ErrorMessage { get; set; }
    }
}
