/*
 * EvolveRemap takes a version, a region and a stage, then sets RemapEnabled and the table
 * locations. Each expected location is a base plus a row, doubled from a word index to a byte
 * offset, so 0xB32 * 2 gives 0x1664.
 */
using MSS54X_Binary_Modificaton_Tool;
using Xunit;

public class RemapTests
{
    [Fact]
    public void AUSStageOneRemapIsPlacedFromTheVersionsBases()
    {
        var remap = new RemapParameterClass();

        remap.EvolveRemap("211322002801", "US", "1");

        Assert.True(remap.RemapEnabled);
        Assert.Equal(0xB32 * 2, remap.WOTFuelLocation0);
        Assert.Equal(36, remap.WOTFuelParamLength);
        Assert.Equal((0xFD0 + 188) * 2, remap.InletVanosLocation0);
        Assert.Equal((0x1112 + 205) * 2, remap.InletVanosWULocation0);
        Assert.Equal((25358 + 580) * 2, remap.ThrottleOpeningALocation);
        Assert.Equal((19572 + 136) * 2, remap.KnockFactorCyl2Location);
        Assert.Equal((0x5848 + 32) * 2, remap.MinIgnitionParameterLocation0);
    }

    [Fact]
    public void AnEarlyS62USRemapPlacesTheWarmUpRowsAfterItsInletBase()
    {
        var remap = new RemapParameterClass();

        remap.EvolveRemap("211323001601", "US", "2");

        // For 211323001601 the warm-up rows start from base 0x1A52, and rows 205 and 253 lie 48
        // words apart.
        Assert.Equal((0x1A52 + 205) * 2, remap.InletVanosWULocation0);
        Assert.Equal((0x1A52 + 253) * 2, remap.InletVanosWULocation3);
    }
}
