/*
 * SetParameterLocations takes a version and whether the read is full, then fills offsets for that
 * version. Full offsets differ from partial ones, and versions it does not know leave every
 * location at 0.
 */
using MSS54X_Binary_Modificaton_Tool;
using Xunit;

/// <summary>
/// Offsets as the table of stock reads gives them, for partial reads and for full reads.
/// </summary>
public class SetLocationsTests
{
    [Fact]
    public void AnMSS54VersionFindsItsTables()
    {
        var partial = new SetLocationsClass();
        var full = new SetLocationsClass();

        partial.SetParameterLocations("211322002801", false);
        full.SetParameterLocations("211322002801", true);

        // Full offsets do not move by a single shift: warm-up moves by 0x4000 (0x5370 to 0x9370),
        // while dyno limit and fan setting move by 0x48000.
        Assert.Equal(0x5370, partial.WarmUpLocation);
        Assert.Equal(0x0076, partial.DynoLimitLocation);
        Assert.Equal(0x2F78, partial.FanSettingLocation);
        Assert.Equal(0x9370, full.WarmUpLocation);
        Assert.Equal(0x48076, full.DynoLimitLocation);
        Assert.Equal(0x4AF78, full.FanSettingLocation);
        // This MSS54 version has no CSL flap table, so the location stays 0.
        Assert.Equal(0, full.CSLFlapComfortLocation);
    }

    [Fact]
    public void AnMSS54HPVersionFindsItsTables()
    {
        var partial = new SetLocationsClass();
        var full = new SetLocationsClass();

        partial.SetParameterLocations("211325000401", false);
        full.SetParameterLocations("211325000401", true);

        // For MSS54HP the CSL flap offset moves by 0x88000 in a full read, but
        // ComfortServoLocation is 0xC186 in both read kinds.
        Assert.Equal(0x223A, partial.CSLFlapComfortLocation);
        Assert.Equal(0xC186, partial.ComfortServoLocation);
        Assert.Equal(0x8A23A, full.CSLFlapComfortLocation);
        Assert.Equal(0xC186, full.ComfortServoLocation);
        Assert.Equal(0x88076, full.CatProtectionLocation);
    }

    [Fact]
    public void AnUnknownVersionFindsNothing()
    {
        var locations = new SetLocationsClass();

        locations.SetParameterLocations("211321000101", true);

        // An unknown version sets nothing, so the locations keep their default of 0.
        Assert.Equal(0, locations.WarmUpLocation);
        Assert.Equal(0, locations.DynoLimitLocation);
    }
}
