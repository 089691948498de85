using System;

using System.Windows;

    public class HexToBinaryClass
    {
        public byte[] ConvertHexToBinary(string hex)
        {
            int length = hex.Length;

            // Each pair of characters gives one byte. A string of odd length throws when the last
            // single character is reached.
            byte[] result = new byte[length / 2];
            for (int i = 0; i < length; i += 2)
            {
                result[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return result;

        }

    }
