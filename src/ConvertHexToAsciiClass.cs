using System;

    internal class ConvertHexToAsciiClass
    {
        public string ConvertHextoAscii(String HexString)
        {
            string hex = "", asciiText = "";
            for (int i = 0; (i < HexString.Length); i += 2)
            {
                // A trailing odd character has no pair and is dropped, so "414" gives one
                // character.
                if (HexString.Length - (i + 2) >= 0)
                {
                    hex = HexString.Substring(i, 2);
                    // Each pair becomes one char from 0 to 255, e.g. "41" gives 'A'. Text that is
                    // not hex throws FormatException.
                    asciiText = asciiText + Convert.ToChar(Convert.ToUInt32(hex, 16));
                }
            }
            return asciiText;
        }

    }
