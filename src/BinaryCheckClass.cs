using System.Linq;

public class BinaryCheckClass
    {
        /// <summary>
        /// This will check the binary returned from the ECU, and determine if part of it "looks" like something that could be
        /// from an ECU.  Some coders have trouble soldering the reader cable, and this can result in a corrupt read.
        /// The only way this can be seen is if the binary for the engine coding and the security sections are duplicated 
        /// (as laid out on the DME).  This function allows us to catch a bad read early, before the user spends ages 
        /// attempting to flash their ECU with a useless file. 
        /// </summary>
        public bool isBinaryValid(byte[] binary)
        {
            // Both halves are compared at the same offsets, so a healthy read must hold the
            // duplicated coding and security bytes exactly one half-length apart.
            Splitter binaryValidationSplitter = new Splitter();
            byte[] firstHalf, secondHalf;
            bool checksOut = true;
            // For an odd length the second half is one byte longer, e.g. 7 bytes split into 3 and
            // 4.
            binaryValidationSplitter.SplitMidPoint(binary, out firstHalf, out secondHalf);
            //Check for matches in the MSS52/54 DME first
            if (firstHalf.Length <= 65536)
            {
                // Only the five bytes at offsets 2 to 6 of each half are compared.
                for (int i = 0x02; i < 0x07; i++)
                {
                    if (firstHalf[i] != secondHalf[i])
                    {
                        checksOut = false; //Bad read
                    }
                }
            }
            //Next check for matches in the MSS54HP DME
            else
            {
                // 32770 is 0x8002, so this checks the same five offsets shifted by 0x8000, at
                // 0x8002 to 0x8006.
                for (int i = 32770; i < 0x8007; i++)
                {
                    if (firstHalf[i] != secondHalf[i])
                    {
                        checksOut = false;
                    } //Bad read
                }

            }
            // A single mismatched byte anywhere in the range is enough to report a bad read.
            return checksOut;
        }
    }
