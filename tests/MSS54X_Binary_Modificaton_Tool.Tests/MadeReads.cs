using System.Text;

/// <summary>
/// Builds reads for the tests: a filler pattern that repeats every 256 bytes (so both halves
/// agree where the DME duplicates them), the region, chassis and gearbox bytes at the start of
/// each half, and the 12-character version string.
/// </summary>
static class MadeReads
{
    public const int MSS54Partial = 32768, MSS54HPPartial = 65536, MSS54Full = 524288, MSS54HPFull = 1048576;

    public static byte[] Make(int size, int firstHalfAt, int secondHalfAt, int versionAt, string version, byte gearbox = 0x03)
    {
        byte[] read = new byte[size];
        for (int i = 0; i < size; i++)
            read[i] = (byte)(i * 31 + 7);
        foreach (int half in new[] { firstHalfAt, secondHalfAt })
        {
            read[half + 0x06] = 0x20; // E46
            read[half + 0x08] = gearbox;
            read[half + 0x0A] = 0x02; // US
        }
        Encoding.ASCII.GetBytes(version).CopyTo(read, versionAt);
        return read;
    }

    public static byte[] Partial() => Make(MSS54Partial, 0, 0x4000, 0x7FB8, "211322002801");

    public static string Hex(byte[] read) => new BinaryToHexConvertClass().ConvertBinaryToHex(read);
}
