using System;
using System.Linq;
using System.Text;

public class Crc16
    {
        /// <summary>
        /// This is the reflected form used with a zero start value and no final XOR, so every
        /// register value can be looked up from the table.
        /// </summary>
        const ushort polynomial = 0xA001;
        ushort[] table = new ushort[256];

        public Crc16()
        {
            // Each table entry is the CRC of one byte value, run bit by bit, least significant bit
            // first.
            for (ushort i = 0; i < table.Length; ++i)
            {
                ushort value = 0;

                ushort temp = i;
                for (byte j = 0; j < 8; ++j)
                {
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }

                    temp >>= 1;
                }

                table[i] = value;
            }
        }

        public ushort ComputeChecksum(byte[] bytes)
        {
            // The start value is 0, so an empty input gives 0.
            ushort crc = 0;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // The low byte of the register, XORed with the data byte, picks the table entry.
                byte index = (byte)(crc ^ bytes[i]);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            byte[] bufferSwap;
            byte[] buffer2 = new byte[] { 0xFF, 0xFF };
            ushort crc = ComputeChecksum(bytes);
            // GetBytes is little-endian here, so reversing it puts the high byte first: 0x1234
            // becomes 12 34.
            bufferSwap = BitConverter.GetBytes(crc).Reverse().ToArray();
            // Four bytes are returned: the CRC followed by FF FF. Callers store only the first
            // two.
            return bufferSwap.Concat(buffer2).ToArray();
        }
    }
