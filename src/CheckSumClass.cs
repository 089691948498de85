using System.Linq;

    internal class CheckSumClass
    {
        Splitter splitter = new Splitter();
        Crc16 crc16 = new Crc16();

        /// <summary>
        /// Here is where you can obtain a checksummed binary from an unchecksummed binary.
        /// </summary>
        public byte[] getFullCheckSum(byte[] binaryToCorrect, bool isHP)
        {
            byte[] first, second, DMERegion, AppRegion;
            // For MSS54HP this buffer stays all zero and is never appended.
            byte[] MarkerBuffer = new byte[0x4000];

            byte[] firstCS, secondCS, firstAppCS, secondAppCS, firstPCMAppCS, secondPCMAppCS;


            if (!isHP)
            {
                //This buffer is for all other data after 0x8000, as it must end 0x4000 before the end of the DME region
                for (int i = 0; i < 0x4000; i++)
                    MarkerBuffer[i] = 0xFF;
            }
            //Split the full read binary into two.
            splitter.SplitMidPoint(binaryToCorrect, out first, out second);

            // This needs halves longer than 0x8000 bytes. A first half with 0x02 at 0x8000 is
            // handled with its two halves exchanged.
            if(first[0x8000] == 0x2)
            { //This is a special CSL binary with the AR & AQ binaries switched.
                byte[] temp = first;
                first = second;
                second = temp;
            }

            //Split out the first DME engine region
            DMERegion = first.Take(0x4000).ToArray();
            //Calculate the checksum
            calculateChecksumArray(DMERegion, 0x3FFE);

            //Split out the second DME engine region
            AppRegion = second.Take(0x4000).ToArray();
            //Calculate the checksum
            calculateChecksumArray(AppRegion, 0x3FE2);

            //Grab the first data section (module one)
            firstCS = first.Skip(0x4000).Take(0x4000).ToArray();
            //Grab the second data secton (module two)
            secondCS = second.Skip(0x4000).Take(0x4000).ToArray();
            //Clear the lead-in markers
            firstCS[0x800] = 0x00;
            firstCS[0x801] = 0x00;
            secondCS[0x800] = 0x00;
            secondCS[0x801] = 0x00;
            //Place the 0xFF marker
            for (int i = 0x2; i < 0x78; i++)
            {
                firstCS[0x800 + (i)] = 0xFF;
                secondCS[0x800 + (i)] = 0xFF;
            }

            //Grab the first PCM app section (AK)
            firstPCMAppCS = first.Skip(0x10000).ToArray();
            //Calculate the checksum on the AK PCM app
            calculateChecksumArray(firstPCMAppCS, (firstPCMAppCS[0x225] * 0x10000 + firstPCMAppCS[0x226] * 0x100 + firstPCMAppCS[0x227])-0x10000);

            //Grab the second PCM app section (transmission configuration)
            secondPCMAppCS = second.Skip(0x10000).ToArray();
            //Calculate the checksum on the second PCM app
            calculateChecksumArray(secondPCMAppCS, (secondPCMAppCS[0x289] * 0x10000 + secondPCMAppCS[0x28a] * 0x100 + secondPCMAppCS[0x28b])-0x10000);
 
            if (!isHP)
            {
                //Grab the first app section (AM)
                firstAppCS = first.Skip(0x8000).Take(0x4000).ToArray();
                //Grab the first app section (AQ)
                secondAppCS = second.Skip(0x8000).Take(0x4000).ToArray();
            }
            else
            {
                //This is a MSS54HP DME which has an unpadded full read with a slightly different memory layout.
                firstAppCS = first.Skip(0x8000).Take(0x8000).ToArray();
                secondAppCS = second.Skip(0x8000).Take(0x8000).ToArray();
            }          
                //Calculate both checksums at the same time
                calculateChecksumDataHalf(firstAppCS);
                calculateChecksumDataHalf(secondAppCS);
            
            if (!isHP)
                {
                    //Place the 0xFF marker
                    firstAppCS = firstAppCS.Concat(MarkerBuffer).ToArray();
                    secondAppCS = secondAppCS.Concat(MarkerBuffer).ToArray();
                }

            //Put it all back together, but rejig the order
            first = DMERegion.Concat(firstCS).Concat(firstAppCS).Concat(firstPCMAppCS).ToArray();
            second = AppRegion.Concat(secondCS).Concat(secondAppCS).Concat(secondPCMAppCS).ToArray();
            //Concatenate two halves together.
            binaryToCorrect = first.Concat(second).ToArray();
            return binaryToCorrect;
        }

        public void calculateChecksumArray(byte[] array, int CSIndex)
        {
            //Calculate the checksum
            byte[] bytes = crc16.ComputeChecksumBytes(array.Take(CSIndex).ToArray());
            //Now change the relevant bytes for the checksum of the matching region
            array[CSIndex] = bytes[0];
            array[CSIndex + 1] = bytes[1];
        }

        public void calculateChecksumDataHalf(byte[] data)
        {
            byte[] bytes;
            if (data.Length <= 0x4000)
            {
                // For 0x4000 bytes or fewer, the CRC runs over 0xF0 followed by bytes 0 to 0x3FFB.
                // The data must hold at least 0x3FFE bytes.
                byte[] oddDataPrecursor = new byte[0x1] { 0xF0 };
                bytes = crc16.ComputeChecksumBytes(oddDataPrecursor.Concat((data.Take(0x3FFc).ToArray())).ToArray());
            }
            else
            {
                byte[] first, second;
                splitter.SplitMidPoint(data, out first, out second);
                // For larger data the second half comes first. For 0x8000 bytes the CRC covers
                // 0x4000 to 0x7FFF, then 0 to 0x3FFB.
                bytes = crc16.ComputeChecksumBytes(second.Concat(first.Take(0x3FFc)).ToArray());
            }

            // The two CRC bytes always land at 0x3FFC and 0x3FFD, whatever the length.
            data[0x3FFc] = bytes[0];
            data[0x3FFd] = bytes[1];
        }

        public byte[] getPartialCheckSum(byte[] binaryToCorrect)
        {
            byte[] first, second;
            splitter.SplitMidPoint(binaryToCorrect, out first, out second);
            // A first byte of 0x01 means the halves are exchanged before the checksums are
            // computed, and they are returned in that exchanged order.
            if (first[0] == 0x1)
            { //This is a special partial read CSL binary, with the AR & AQ binaries switched.
                byte[] temp = first;
                first = second;
                second = temp;
            }
            calculateChecksumDataHalf(first);
            calculateChecksumDataHalf(second);
            binaryToCorrect = first.Concat(second).ToArray();
            return binaryToCorrect;
        }

        public byte[] getPartialCheckSumKess(byte[] binaryToCorrect)
        {
            byte[] first, second;
            splitter.SplitMidPoint(binaryToCorrect, out first, out second);
            if (first[0] == 0x1)
            { //This is a special partial read CSL binary, with the AR & AQ binaries switched.
                byte[] temp = first;
                first = second;
                second = temp;
            }
            calculateChecksumDataHalf(first);
            calculateChecksumDataHalf(second);
            // Unlike getPartialCheckSum, this joins the halves in reverse order.
            binaryToCorrect = second.Concat(first).ToArray();
            return binaryToCorrect;
        }

        /// <summary>
        /// This is the function that gets called from the program, and it calls the relevant 
        /// full read or partial read binary checksum function.
        /// </summary>
        public byte[] correctChecksums(byte[] binary, string full, string HPorNot)
        {
            // These strings must match what DMESize returns, or a full read is treated as partial.
            bool fullBin = full == "Full Read";
            // Only these two type names select the HP layout.
            bool isHP = HPorNot == "MSS54HP" || HPorNot == "MSS54HP (CSL)";
            if (fullBin)
            {
                binary = getFullCheckSum(binary, isHP);
            }
            else
            {
                binary = getPartialCheckSum(binary);
            }
            return binary;
        }

        /// <summary>
        /// This is the function that gets called from the program, and it calls the relevant 
        /// full read or partial read binary checksum function.
        /// </summary>
        public byte[] correctChecksumsKess(byte[] binary, string full, string HPorNot)
        {
            bool fullBin = full == "Full Read";
            bool isHP = HPorNot == "MSS54HP" || HPorNot == "MSS54HP (CSL)";
            if (fullBin)
            {
                binary = getFullCheckSum(binary, isHP);
            }
            else
            {
                binary = getPartialCheckSumKess(binary);
            }
            return binary;
        }
    }
