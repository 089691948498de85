using System;
using System.Linq;

using System.Windows;

    public class GetDMEInfoClass
    {
        /// <summary>
        /// This is set only for a 524288-byte read. For a 1048576-byte read it keeps its earlier
        /// value, which is 0 on a new instance.
        /// </summary>
        public int FullBinaryPadding;

        ConvertHexToAsciiClass HexToAscii = new ConvertHexToAsciiClass();
        public string GetDMETypeFromBinary;
        public string DMEVersionString;
        public string DMEMinorVersion;
        public string DMEVersionFullString;
        public bool IsFullRead = false;
        public bool IsHPDME = false;
        public string ReadType;
        public string DMEType;
        public string ChassisType;
        public string ChassisTypeEng;
        public string TransmissionType;
        public string TransmissionTypeEng;
        public int TransmissionLocation;
        public string TransText;
        public bool IsSMG;
        public bool IsManual;
        public int BinSizeBytes;

        /// <summary>
        /// This simply checks to see if we're dealing with a full read, or a partial read (checksum corrected or otherwise).
        /// </summary>
        public string DMESize(byte[] binary)
        {
            BinSizeBytes = binary.Length;
            // A length above 65536 that matches neither known size still returns "Full Read" and
            // leaves the flags as they were.
            if (binary.Length > 65536) //This is a full read binary.
            {
                if (binary.Length == 524288)
                { //MSS52/4
                    FullBinaryPadding = 32768;
                    IsFullRead = true; //This is a full MSS52/4 DME binary.
                    IsHPDME = false; 
                    ReadType = "Full";
                }
                if (binary.Length == 1048576)
                { //MSS54HP
                    IsFullRead = true; //This is a full MSS54HP DME binary.
                    IsHPDME = true;
                    ReadType = "Full";
                }

                return "Full Read";
            }
            // The partial read path resets the padding, so offsets taken later are measured from
            // the start of the read.
            FullBinaryPadding = 0x0000;
            IsFullRead = false; //This is only a partial checksum corrected binary.
            ReadType = "Partial";
            return "Partial Read";
        }

        /// <summary>
        /// This just grabs a string back from a string, and returns a substring as defined by the user.
        /// </summary>
        public string GetParameter(string StringToRead, string StringToFind, int DigitsToReturn)
        {
            string paramValue = "";
            int index = StringToRead.IndexOf(StringToFind);
            // Only a match on a byte boundary of the hex text counts. A DigitsToReturn value that
            // runs past the end throws.
            while (index % 2 == 1)
            { index = StringToRead.IndexOf(StringToFind, index + 1); }
            if (index >= 0)
            { paramValue = StringToRead.Substring(index, DigitsToReturn); }
            else
            { paramValue = ""; }
            return paramValue;
        }

        /// <summary>
        /// We can't always rely on the DME type coming from the ECU reader, so here
        /// we check the binary to ensure it's read OK.
        /// </summary>
        public string GetDMEType(string BinaryFileInHex)
        {
            // The 12 characters returned cover 6 bytes.
            string DMETypeString = GetParameter(BinaryFileInHex, "3231313332", 12);
            switch (DMETypeString)
            {
                case "323131333231": //MSS52
                    DMEType = "MSS52";
                    break;
                case "323131333232": //MSS54 old bosch
                    DMEType = "MSS54";
                    break;
                case "323131333233": //MSS54 Continential
                    DMEType = "MSS54HP";
                    break;
                case "323131333235": //MSS54 Continential
                    DMEType = "MSS54HP";
                    break;
                default: //Not supported.
                    DMEType = "INVALID";
                    break;
            }
            return DMEType;
        }

        public string GetDMEVersion(string BinaryFileInHex, string DMEType)
        {
            int DMEVersionLocation;
            if (DMEType == "MSS52" || DMEType == "MSS54")
            { DMEVersionLocation = 0xff70; } //From other locations of the read, the DME sw version is stored at 0xFF70-0xFF7F.
            else
            { DMEVersionLocation = 0x17F70; }
            try
            {
                // The offsets index the hex text, where each byte takes two characters. Character
                // 0xFF70 is byte 0x7FB8. The 25 characters lose their odd last one, which leaves
                // 12 ASCII characters, and the 32 characters give 16.
                DMEVersionString = HexToAscii.ConvertHextoAscii(BinaryFileInHex.Substring(FullBinaryPadding+DMEVersionLocation, 25));
                DMEVersionFullString = HexToAscii.ConvertHextoAscii(BinaryFileInHex.Substring(FullBinaryPadding + DMEVersionLocation, 32));
                // This takes characters 12 to 15, the last four of the 16-character full string.
                DMEMinorVersion = DMEVersionFullString.Substring(12, 4);
                return DMEVersionString;
            }
            catch
            { //If the version location lies outside the read, or is not valid hex, the conversion falls over.
                DMEVersionString = "INVALID";
                DMEVersionFullString = null;
                return DMEVersionString;
            }

        }

        public string RegionType(string BinaryFileInHex)
        {
            // These are character offsets into the hex text: 0x14 is byte 0x0A, and 0x90014 is
            // byte 0x4800A. Two characters make one byte value.
            int RegionLocation = 0x14;
            if (IsFullRead == true)
            {
                if (IsHPDME == true)
                {
                    RegionLocation = 0x110014;
                }
                else
                {
                    RegionLocation = 0x90014;
                }
            }
            else
            {
                RegionLocation = 0x14;
            }
            
            string regionType = BinaryFileInHex.Substring(RegionLocation, 2);
            switch (regionType)
            {
                case "01":
                    regionType = "Europe";
                    break;
                case "02":
                    regionType = "US";
                    break;
                case "04":
                    regionType = "Gulf States";
                    break;
                default:
                    regionType = "N/A";
                    break;

            }
            return regionType;
        }


        /// <summary>
        /// This simple function will extract the relevant bytes from the binary in order to determine
        /// the car chassis that the binary came from.
        /// </summary>
        public string GetChassisType(string BinaryFileInHex)
        {
            // Character 0x0C is byte 6 of a partial read. A full read holds that half at byte
            // 0x88000 (MSS54HP) or 0x48000 (MSS54), as RegionType uses.
            int ChassisTypeOffset = 0x0C;
            if (IsFullRead == true)
            {
                if (IsHPDME == true)
                    ChassisTypeOffset = 0x11000C;
                else
                    ChassisTypeOffset = 0x9000C;
            }
            else
            {
                ChassisTypeOffset = 0x0C;
            }
            ChassisType = BinaryFileInHex.Substring(ChassisTypeOffset, 2);
            ChassisTypeEng = ""; //Just defining
            switch (ChassisType)
            {
                case "10":
                    ChassisTypeEng = "E39";
                    break;
                case "40":
                    ChassisTypeEng = "E39";
                    break;
                case "20":
                    ChassisTypeEng = "E46";
                    break;
                default:
                    ChassisTypeEng = "Unknown";
                    break;
            }
            return ChassisTypeEng;
        }

        /// <summary>
        /// This simple function will extract the relevant bytes from the binary in order to determine
        /// the transmission configuration that the binary supports.
        /// </summary>
        public string GetTransmissionType(string BinaryFileInHex)
        {
            // Character 0x10 is byte 8 of a partial read; a full read holds it in the
            // moved half, as in GetChassisType.
            if (IsFullRead == true)
            {
                if (IsHPDME == true)
                {
                    TransmissionLocation = 0x110010;
                }
                else
                {
                    TransmissionLocation = 0x90010;
                }
            }
            else
            {
                TransmissionLocation = 0x10;
            }
            TransmissionType = BinaryFileInHex.Substring(TransmissionLocation, 2);
            TransmissionTypeEng = ""; //Just defining
            switch (TransmissionType)
            {
                case "03":
                    TransmissionTypeEng = "6 Speed Manual";
                    TransText = "6 Speed Manual";
                    IsSMG = false;
                    IsManual = true; 
                    break;
                // Any code other than "03" is treated as SMG, including unreadable values.
                default:
                    TransmissionTypeEng = "6 Speed SMG II";
                    TransText = "SMG II";
                    IsSMG = true;
                    IsManual = false;
                    break;
            }
            return TransmissionTypeEng;
        }
    }
