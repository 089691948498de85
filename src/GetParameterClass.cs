using System;
using System.Linq;

using System.Windows;

    public class GetParameterClass
    {
        /// <summary>
        /// This just grabs a string back from a string, and returns a substring as defined by the user.
        /// </summary>
        public string GetParameter(string StringToRead, string StringToFind, int DigitsToReturn)
        {
            string paramValue = "";
            int index = StringToRead.IndexOf(StringToFind);
            // A length past the end throws.
            if (index >= 0)
            { paramValue = StringToRead.Substring(index, DigitsToReturn); }
            else
            { paramValue = ""; }
            return paramValue;
        }
    }
