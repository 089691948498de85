using System;

    internal class ConvertHexToAsciiClass
    {
        public string ConvertHextoAscii(String HexString)
        {
            string hex = "", OriginalFile = "";
            for (int i = 0; (i < HexString.Length); i += 2)
            {
                // A trailing odd character has no pair and is dropped, so "414" gives one
                // character.
                if (HexString.Length - (i + 2) >= 0)
                {
                    hex = HexString.Substring(i, 2);
                    // Each pair becomes one char from 0 to 255, e.g. "41" gives 'A'. Text that is
                    // not hex throws FormatException.
                    string s = Convert.ToChar(Convert.ToUInt32(HexString.Substring(i, 2), 16)).ToString();
                    OriginalFile = OriginalFile + s;
                }
            }
            return OriginalFile;
        }

    }
