/*
 * Checks how CheckSumClass corrects checksums on made reads: each test builds a read, runs
 * correctChecksums or correctChecksumsKess with a read kind and DME type, and compares the
 * big-endian words at fixed offsets with checksums computed apart. Every test uses a new
 * CheckSumClass, so no state carries between them. The last two tests need no fixed numbers: they
 * compare the Kess output and a second pass against the normal output.
 */
using System.Linq;
using Xunit;

/// <summary>
/// Expected checksums were computed apart from the app (CRC-16/ARC: reflected polynomial 0xA001,
/// start 0, no final XOR) over the same made reads.
/// </summary>
public class CheckSumTests
{
    /// <summary>
    /// Reads two bytes as one big-endian word, so bytes 0x12 then 0x34 give 0x1234; shift binds
    /// tighter than bitwise or, so no brackets are needed.
    /// </summary>
    static int Word(byte[] read, int at) => read[at] << 8 | read[at + 1];

    [Fact]
    public void APartialReadGetsTheCrcOfEachHalf()
    {
        byte[] corrected = new CheckSumClass().correctChecksums(MadeReads.Partial(), "Partial Read", "MSS54");

        // Each half's checksum word ends four bytes before that half's end, at 0x3FFC and 0x7FFC.
        Assert.Equal(0xF1BC, Word(corrected, 0x3FFC));
        Assert.Equal(0x09F5, Word(corrected, 0x7FFC));
        Assert.Equal(MadeReads.MSS54Partial, corrected.Length);
    }

    [Fact]
    public void AnHPPartialReadTakesTheSecondQuarterOfEachHalfFirst()
    {
        // For MSS54HP the second word sits at 0xBFFC instead of 0x7FFC, so the halves of this read
        // lie 0x8000 apart.
        byte[] read = MadeReads.Make(MadeReads.MSS54HPPartial, 0, 0x8000, 0xBFB8, "211323002001");

        byte[] corrected = new CheckSumClass().correctChecksums(read, "Partial Read", "MSS54HP");

        Assert.Equal(0x6A00, Word(corrected, 0x3FFC));
        Assert.Equal(0x5889, Word(corrected, 0xBFFC));
    }

    [Fact]
    public void AFullReadGetsEveryRegionChecksumAndTheMarkers()
    {
        byte[] read = MadeReads.Make(MadeReads.MSS54Full, 0x48000, 0x8000, 0xBFB8, "211322002801");
        // Where the two PCM app checksums sit (0x12000 into each half, less 0x10000).
        read[0x10225] = 0x01; read[0x10226] = 0x20; read[0x10227] = 0x00;
        read[0x50289] = 0x01; read[0x5028A] = 0x30; read[0x5028B] = 0x00;

        byte[] corrected = new CheckSumClass().correctChecksums(read, "Full Read", "MSS54");

        // A full read carries checksums in several regions, checked here at 0x3FFE, 0x43FE2,
        // 0xBFFC and 0x12000.
        Assert.Equal(0x6BD0, Word(corrected, 0x3FFE));
        Assert.Equal(0xE9A6, Word(corrected, 0x40000 + 0x3FE2));
        Assert.Equal(0x09F5, Word(corrected, 0x8000 + 0x3FFC));
        Assert.Equal(0x6B06, Word(corrected, 0x12000));
        // After correction the 0x4000 bytes from 0xC000 must all be 0xFF.
        Assert.All(corrected.Skip(0xC000).Take(0x4000), b => Assert.Equal(0xFF, b));
        Assert.All(corrected.Skip(0x4802).Take(0x76), b => Assert.Equal(0xFF, b));
        Assert.Equal(MadeReads.MSS54Full, corrected.Length);
    }

    [Fact]
    public void TheKessFormReturnsTheHalvesTheOtherWayRound()
    {
        byte[] normal = new CheckSumClass().correctChecksums(MadeReads.Partial(), "Partial Read", "MSS54");

        byte[] kess = new CheckSumClass().correctChecksumsKess(MadeReads.Partial(), "Partial Read", "MSS54");

        // The Kess result is the normal result with its first 0x4000 bytes moved after the rest.
        Assert.Equal(normal.Skip(0x4000).Concat(normal.Take(0x4000)), kess);
    }

    [Fact]
    public void AReadWithRightChecksumsComesBackUnchanged()
    {
        byte[] right = new CheckSumClass().correctChecksums(MadeReads.Partial(), "Partial Read", "MSS54");

        // The second call gets a clone, so if correction changed its input in place, right would
        // not change with it and the comparison would still mean something.
        Assert.Equal(right, new CheckSumClass().correctChecksums((byte[])right.Clone(), "Partial Read", "MSS54"));
    }
}
