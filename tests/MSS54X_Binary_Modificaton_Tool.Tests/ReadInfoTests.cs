/*
 * Checks that GetDMEInfoClass finds the size, type, version, region, chassis and gearbox of a made
 * read, and that BinaryCheckClass accepts or rejects it. ReadType and DMEType are read only after
 * DMESize and GetDMEType have been called.
 */
using Xunit;

public class ReadInfoTests
{
    [Fact]
    public void APartialReadShowsWhatItIs()
    {
        byte[] read = MadeReads.Partial();
        // Most getters take the read as hex text; DMESize and isBinaryValid take the bytes.
        string hex = MadeReads.Hex(read);
        var info = new GetDMEInfoClass();

        Assert.Equal("Partial Read", info.DMESize(read));
        Assert.Equal("Partial", info.ReadType);
        Assert.Equal("MSS54", info.GetDMEType(hex));
        Assert.Equal("211322002801", info.GetDMEVersion(hex, info.DMEType));
        Assert.Equal("US", info.RegionType(hex));
        Assert.Equal("E46", info.GetChassisType(hex));
        Assert.Equal("6 Speed Manual", info.GetTransmissionType(hex));
        Assert.True(new BinaryCheckClass().isBinaryValid(read));
    }

    [Theory]
    [InlineData(MadeReads.MSS54Full, 0x48000, 0x8000, "211322002801", "MSS54", 0x90010)]
    [InlineData(MadeReads.MSS54HPFull, 0x88000, 0x8000, "211323002001", "MSS54HP", 0x110010)]
    public void AFullReadIsReadWhereItsHalvesLie(int size, int firstHalfAt, int secondHalfAt, string version, string type, int gearboxCharacter)
    {
        // A gearbox value of 0x40 reads as SMG II, where the partial read's default reads as a
        // manual gearbox.
        byte[] read = MadeReads.Make(size, firstHalfAt, secondHalfAt, 0xBFB8, version, gearbox: 0x40);
        string hex = MadeReads.Hex(read);
        var info = new GetDMEInfoClass();

        Assert.Equal("Full Read", info.DMESize(read));
        Assert.Equal(type, info.GetDMEType(hex));
        Assert.Equal(version, info.GetDMEVersion(hex, info.DMEType));
        Assert.Equal("US", info.RegionType(hex));
        Assert.Equal("E46", info.GetChassisType(hex));
        Assert.Equal("6 Speed SMG II", info.GetTransmissionType(hex));
        Assert.Equal(gearboxCharacter, info.TransmissionLocation);
        Assert.True(new BinaryCheckClass().isBinaryValid(read));
    }

    [Fact]
    public void AnUnknownTypeIsInvalid()
    {
        // This version string matches no known DME type, so GetDMEType gives "INVALID".
        string hex = MadeReads.Hex(MadeReads.Make(MadeReads.MSS54Partial, 0, 0x4000, 0x7FB8, "211329002801"));

        Assert.Equal("INVALID", new GetDMEInfoClass().GetDMEType(hex));
    }

    [Fact]
    public void ATypeTextAtTheVeryStartIsFound()
    {
        // The type text sits at index zero of the hex and is still found; GetParameter with length
        // 12 returns the 12 hex characters from the match onward.
        Assert.Equal("MSS54", new GetDMEInfoClass().GetDMEType("32313133323200"));
        Assert.Equal("323131333232", new GetParameterClass().GetParameter("32313133323200", "3231313332", 12));
    }

    [Fact]
    public void AReadWhoseHalvesDisagreeIsCorrupt()
    {
        byte[] read = MadeReads.Partial();
        // XOR with 0xFF inverts every bit, so the byte always changes, and the two halves no
        // longer agree.
        read[0x4004] ^= 0xFF;

        Assert.False(new BinaryCheckClass().isBinaryValid(read));
    }
}
