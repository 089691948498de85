using System;

public class BinaryToHexConvertClass
    {
        /// <summary>
        /// Converts the binary to hex, and removes the regular '-' that appears post conversion.
        /// </summary>
        public string ConvertBinaryToHex(byte[] BinaryFile)
        {
            string hex = BitConverter.ToString(BinaryFile);
            // BitConverter gives "0A-FF" style text, so {0x0A, 0xFF} becomes "0AFF", with two
            // upper-case characters per byte.
            hex = hex.Replace("-", string.Empty); return hex;
        }
    }
