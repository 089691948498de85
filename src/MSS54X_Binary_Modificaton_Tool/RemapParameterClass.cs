/*
 * For one version string, one region and one stage, works out where each calibration table's
 * values sit and which replacement strings go there, and stores the results in public fields.
 * EvolveRemap runs in two steps. First it switches on the exact version string to set per-table
 * base locations and RemapEnabled. Then it branches on region, and for "US" on stage, to compute
 * each write location as (base + offset) * 2 and to assign the strings to write there. Nothing is
 * returned and no field is ever cleared, so a field a call skips keeps its earlier value, or
 * 0/null/false on a new instance.
 */
using System;
using System.Linq;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Holds the results of EvolveRemap for callers to read. Each table group pairs one base
    /// location from the version switch with derived Location fields and their Parameter strings. A
    /// Location field means something only after EvolveRemap has run with a matched version and a
    /// handled region.
    /// </summary>
    public class RemapParameterClass
    {
        //WOT

        public int WOTFuelMapLocation;
        /// <summary>
        /// WOTFuelLocation0 to 2 are three write points that share the one WOTFuelParameter string.
        /// WOTFuelParamLength holds that string's character count, not a count of values: 32 for
        /// the Europe string and 36 for each US stage string.
        /// </summary>
        public int WOTFuelLocation0;
        public string WOTFuelParameter;
        public int WOTFuelLocation1;
        public int WOTFuelLocation2;
        public int WOTFuelParamLength;


        //Vanos
        //Inlet
        public int InletVanosMAPLocation;
        /// <summary>
        /// Each InletVanosLocationN pairs with the InletVanosParameterN of the same index. Europe
        /// fills indexes 0 to 8, while the US stages fill only 0 to 4, so after a US call indexes 5
        /// to 8 keep whatever an earlier call stored.
        /// </summary>
        public int InletVanosLocation0;
        public string InletVanosParameter0;
        public int InletVanosLocation1;
        public string InletVanosParameter1;
        public int InletVanosLocation2;
        public string InletVanosParameter2;
        public int InletVanosLocation3;
        public string InletVanosParameter3;
        public int InletVanosLocation4;
        public string InletVanosParameter4;
        public int InletVanosLocation5;
        public string InletVanosParameter5;
        public int InletVanosLocation6;
        public string InletVanosParameter6;
        public int InletVanosLocation7;
        public string InletVanosParameter7;
        public int InletVanosLocation8;
        public string InletVanosParameter8;
        //Inlet WU
        public int InletVanosWUMAPLocation;
        /// <summary>
        /// Only the two US stages assign these warm-up write points, and only indexes 0 to 3. A
        /// Europe call leaves every one of them unchanged.
        /// </summary>
        public int InletVanosWULocation0;
        public string InletVanosWUParameter0;
        public int InletVanosWULocation1;
        public string InletVanosWUParameter1;
        public int InletVanosWULocation2;
        public string InletVanosWUParameter2;
        public int InletVanosWULocation3;
        public string InletVanosWUParameter3;
        public int InletVanosWULocation4;
        public string InletVanosWUParameter4;

        //Exhaust
        public int ExhaustVanosMAPLocation;
        /// <summary>
        /// Only the Europe branch assigns these eight exhaust write points. A US call leaves them
        /// as an earlier call set them, or at 0/null on a new instance.
        /// </summary>
        public int ExhaustVanosLocation0;
        public string ExhaustVanosParameter0;
        public int ExhaustVanosLocation1;
        public string ExhaustVanosParameter1;
        public int ExhaustVanosLocation2;
        public string ExhaustVanosParameter2;
        public int ExhaustVanosLocation3;
        public string ExhaustVanosParameter3;
        public int ExhaustVanosLocation4;
        public string ExhaustVanosParameter4;
        public int ExhaustVanosLocation5;
        public string ExhaustVanosParameter5;
        public int ExhaustVanosLocation6;
        public string ExhaustVanosParameter6;
        public int ExhaustVanosLocation7;
        public string ExhaustVanosParameter7;

        //Map / Temp based Throttle
        public int ThrottleOpeningMAPALocation;
        /// <summary>
        /// Map A has a single write point and map B has up to three. In every version case that
        /// sets both bases, map B's base is 702 above map A's (25330/26032, 25376/26078,
        /// 25424/26126, 25358/26060, 33768/34470). Europe fills B locations 0 to 2, the US stages
        /// only B location 0.
        /// </summary>
        public int ThrottleOpeningALocation;
        public string ThrottleOpeningAParameter;
        public int ThrottleOpeningMapBLocation;
        public int ThrottleOpeningBLocation0;
        public string ThrottleOpeningBParameter0;
        public int ThrottleOpeningBLocation1;
        public string ThrottleOpeningBParameter1;
        public int ThrottleOpeningBLocation2;
        public string ThrottleOpeningBParameter2;

        //Knock Factors
        public int KnockFactorBaseLocation;
        /// <summary>
        /// All six cylinder blocks derive from KnockFactorBaseLocation alone. They sit 136 apart
        /// before doubling, so each cylinder's location is 272 above the previous one's.
        /// </summary>
        public int KnockFactorCyl1Location;
        public string KnockFactorCyl1Parameter;
        public int KnockFactorCyl2Location;
        public string KnockFactorCyl2Parameter;
        public int KnockFactorCyl3Location;
        public string KnockFactorCyl3Parameter;
        public int KnockFactorCyl4Location;
        public string KnockFactorCyl4Parameter;
        public int KnockFactorCyl5Location;
        public string KnockFactorCyl5Parameter;
        public int KnockFactorCyl6Location;
        public string KnockFactorCyl6Parameter;

        //Part Throttle Ignition
        public int PTIgnitionMapLocation;
        /// <summary>
        /// Nine part-throttle ignition rows, each location paired with the parameter string of the
        /// same index. All branches set all nine.
        /// </summary>
        public int PTIgnitionParameterLocation0;
        public string PTIgnitionParameter0;
        public int PTIgnitionParameterLocation1;
        public string PTIgnitionParameter1;
        public int PTIgnitionParameterLocation2;
        public string PTIgnitionParameter2;
        public int PTIgnitionParameterLocation3;
        public string PTIgnitionParameter3;
        public int PTIgnitionParameterLocation4;
        public string PTIgnitionParameter4;
        public int PTIgnitionParameterLocation5;
        public string PTIgnitionParameter5;
        public int PTIgnitionParameterLocation6;
        public string PTIgnitionParameter6;
        public int PTIgnitionParameterLocation7;
        public string PTIgnitionParameter7;
        public int PTIgnitionParameterLocation8;
        public string PTIgnitionParameter8;

        //WOT Ignition
        public int WOTIgnitionMapLocation;
        /// <summary>
        /// Three WOT ignition rows. Every branch writes the same string to all three by assigning
        /// one reference to each parameter.
        /// </summary>
        public int WOTIgnitionParameterLocation0;
        public string WOTIgnitionParameter0;
        public int WOTIgnitionParameterLocation1;
        public string WOTIgnitionParameter1;
        public int WOTIgnitionParameterLocation2;
        public string WOTIgnitionParameter2;

        //MIN Ignition
        public int MinIgnitionMapLocation;
        /// <summary>
        /// Four minimum ignition rows. Europe places them 40 to 88 above the base and the US stages
        /// 32 to 80, always 16 apart before doubling.
        /// </summary>
        public int MinIgnitionParameterLocation0;
        public string MinIgnitionParameter0;
        public int MinIgnitionParameterLocation1;
        public string MinIgnitionParameter1;
        public int MinIgnitionParameterLocation2;
        public string MinIgnitionParameter2;
        public int MinIgnitionParameterLocation3;
        public string MinIgnitionParameter3;


        //Multiplicative Mix Adaption
        public int CoolantAdaptionLocation;
        /// <summary>
        /// CoolantAdaptionLocation and the MultiMixAdapt pair are set only by some version cases
        /// (e.g. 211322000901 for MultiMixAdapt, 211322002601 and 211323002001 for both). No offset
        /// is ever applied to them. On a new instance they stay 0 for every other version.
        /// </summary>
        public string CoolantAdaptionParameter;

        public int MultiMixAdaptA;
        public int MultiMixAdaptB;

        /// <summary>
        /// Set true by most S54 and S62 cases and false by 211322000701. Cases that skip it, and
        /// unmatched versions, keep the earlier value, which is false on a new instance.
        /// EvolveRemap computes the derived fields whatever this flag holds, so callers must check
        /// it themselves.
        /// </summary>
        public bool RemapEnabled;

        /// <summary>
        /// The version switch must run before the region branch, because every derived location
        /// reads a base set there. Matching is exact and case-sensitive: a version string with
        /// extra characters matches no case, and its bases keep their earlier values (0 on a new
        /// instance). region must equal "Europe" or "US" exactly; any other value, including null,
        /// assigns no derived field. stage is read only under "US".
        /// </summary>
        public void EvolveRemap(string DMEVersionStatic, string region, string stage)
        {

            // Hex and decimal literals are mixed freely and mean the same to the arithmetic below.
            // For example, 0xB2C is 2860, while ThrottleOpeningMAPALocation values such as 25330
            // are decimal.
            switch (DMEVersionStatic)
            {
                #region Remap Enable S54
                //Engineering DME
                case "211322000701":
                    // Although RemapEnabled is false here, all ten base locations are still set,
                    // so a region branch still computes every derived location for this version.
                    // CoolantAdaptionLocation and the MultiMixAdapt pair are not set.
                    RemapEnabled = false;
                    WOTFuelMapLocation = 0xB2E;
                    InletVanosMAPLocation = 0xF3A;
                    InletVanosWUMAPLocation = 0x107C;
                    ExhaustVanosMAPLocation = 0x1260;
                    ThrottleOpeningMAPALocation = 25330;
                    ThrottleOpeningMapBLocation = 26032;
                    KnockFactorBaseLocation = 19538;
                    PTIgnitionMapLocation = 0x555C;
                    WOTIgnitionMapLocation = 0x5738;
                    MinIgnitionMapLocation = 0x5A5A;


                    break;
                // Fuel, vanos and ignition bases move against 211322000701 (e.g. 0xB2E to 0xB2C),
                // while both throttle bases and the knock base stay the same.
                case "211322000901":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB2C;
                    InletVanosMAPLocation = 0xF46;
                    InletVanosWUMAPLocation = 0x1088;
                    ExhaustVanosMAPLocation = 0x126C;
                    ThrottleOpeningMAPALocation = 25330;
                    ThrottleOpeningMapBLocation = 26032;
                    KnockFactorBaseLocation = 19538;
                    PTIgnitionMapLocation = 0x554A;
                    WOTIgnitionMapLocation = 0x5726;
                    MinIgnitionMapLocation = 0x58B8;
                    // The MultiMixAdapt pair is 14 apart here, the same gap as in the later S54
                    // and S62 cases that set them.
                    MultiMixAdaptA = 15118;
                    MultiMixAdaptB = 15132;

                    
                    break;
                // No MultiMixAdapt or coolant values are set here or in the next four cases, so
                // those fields keep whatever an earlier call stored.
                case "211322001101":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB2C;
                    InletVanosMAPLocation = 0xF46;
                    InletVanosWUMAPLocation = 0x1088;
                    ExhaustVanosMAPLocation = 0x126C;
                    ThrottleOpeningMAPALocation = 25376;
                    ThrottleOpeningMapBLocation = 26078;
                    KnockFactorBaseLocation = 19636;
                    PTIgnitionMapLocation = 0x5536;
                    WOTIgnitionMapLocation = 0x5712;
                    MinIgnitionMapLocation = 0x58A4;

                    break;
                // The inlet vanos base moves up by 0x66 (0xF46 to 0xFAC) and the warm-up and
                // exhaust bases move with it, keeping their spacing.
                case "211322001301":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB2A;
                    InletVanosMAPLocation = 0xFAC;
                    InletVanosWUMAPLocation = 0x10EE;
                    ExhaustVanosMAPLocation = 0x12D2;
                    ThrottleOpeningMAPALocation = 25376;
                    ThrottleOpeningMapBLocation = 26078;
                    KnockFactorBaseLocation = 19570;
                    PTIgnitionMapLocation = 0x5536;
                    WOTIgnitionMapLocation = 0x5712;
                    MinIgnitionMapLocation = 0x58A4;

                    break;
                case "211322001401":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB2E;
                    InletVanosMAPLocation = 0xFB0;
                    InletVanosWUMAPLocation = 0x10F2;
                    ExhaustVanosMAPLocation = 0x12D6;
                    ThrottleOpeningMAPALocation = 25376;
                    ThrottleOpeningMapBLocation = 26078;
                    KnockFactorBaseLocation = 19570;
                    PTIgnitionMapLocation = 0x5536;
                    WOTIgnitionMapLocation = 0x5712;
                    MinIgnitionMapLocation = 0x58A4;
                    break;

                case "211322001501":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB30;
                    InletVanosMAPLocation = 0xFB0;
                    InletVanosWUMAPLocation = 0x10F2;
                    ExhaustVanosMAPLocation = 0x12D6;
                    ThrottleOpeningMAPALocation = 25424;
                    ThrottleOpeningMapBLocation = 26126;
                    KnockFactorBaseLocation = 19572;
                    PTIgnitionMapLocation = 0x5536;
                    WOTIgnitionMapLocation = 0x5712;
                    MinIgnitionMapLocation = 0x58A4;
                    break;

                // 211322001701 through 211322002801 share identical base locations. The last two
                // add the coolant and MultiMixAdapt values.
                case "211322001701":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB32;
                    InletVanosMAPLocation = 0xFD0;
                    InletVanosWUMAPLocation = 0x1112;
                    ExhaustVanosMAPLocation = 0x12F6;
                    ThrottleOpeningMAPALocation = 25358;
                    ThrottleOpeningMapBLocation = 26060;
                    KnockFactorBaseLocation = 19572;
                    PTIgnitionMapLocation = 0x54DA;
                    WOTIgnitionMapLocation = 0x56B6;
                    MinIgnitionMapLocation = 0x5848;
                    break;
                case "211322002101":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB32;
                    InletVanosMAPLocation = 0xFD0;
                    InletVanosWUMAPLocation = 0x1112;
                    ExhaustVanosMAPLocation = 0x12F6;
                    ThrottleOpeningMAPALocation = 25358;
                    ThrottleOpeningMapBLocation = 26060;
                    KnockFactorBaseLocation = 19572;
                    PTIgnitionMapLocation = 0x54DA;
                    WOTIgnitionMapLocation = 0x56B6;
                    MinIgnitionMapLocation = 0x5848;
                    break;
                case "211322002401":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB32;
                    InletVanosMAPLocation = 0xFD0;
                    InletVanosWUMAPLocation = 0x1112;
                    ExhaustVanosMAPLocation = 0x12F6;
                    ThrottleOpeningMAPALocation = 25358;
                    ThrottleOpeningMapBLocation = 26060;
                    KnockFactorBaseLocation = 19572;
                    PTIgnitionMapLocation = 0x54DA;
                    WOTIgnitionMapLocation = 0x56B6;
                    MinIgnitionMapLocation = 0x5848;
                    break;
                case "211322002601":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB32;
                    InletVanosMAPLocation = 0xFD0;
                    InletVanosWUMAPLocation = 0x1112;
                    ExhaustVanosMAPLocation = 0x12F6;
                    ThrottleOpeningMAPALocation = 25358;
                    ThrottleOpeningMapBLocation = 26060;
                    KnockFactorBaseLocation = 19572;
                    PTIgnitionMapLocation = 0x54DA;
                    WOTIgnitionMapLocation = 0x56B6;
                    MinIgnitionMapLocation = 0x5848;

                    // Decimal 12400, with no offset applied to it anywhere in EvolveRemap.
                    CoolantAdaptionLocation = 12400;

                    MultiMixAdaptA = 15118;
                    MultiMixAdaptB = 15132;
                    break;
                case "211322002801":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB32;
                    InletVanosMAPLocation = 0xFD0;
                    InletVanosWUMAPLocation = 0x1112;
                    ExhaustVanosMAPLocation = 0x12F6;
                    ThrottleOpeningMAPALocation = 25358;
                    ThrottleOpeningMapBLocation = 26060;
                    KnockFactorBaseLocation = 19572;
                    PTIgnitionMapLocation = 0x54DA;
                    WOTIgnitionMapLocation = 0x56B6;
                    MinIgnitionMapLocation = 0x5848;
                    CoolantAdaptionLocation = 12400;
                    MultiMixAdaptA = 15118;
                    MultiMixAdaptB = 15132;
                    break;
                #endregion

                #region Remap Enable ISTA S62
                // The inlet warm-up base sits 0x142 after the inlet base in every version, here
                // 0x1910 to 0x1A52 as in 2001 and 2301.
                case "211323001601":
                    // S62 bases lie far above the S54 ones; for example PTIgnitionMapLocation
                    // 0xB156 is 45398 here against 0x54DA (21722) in the later S54 cases.
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB5A;
                    InletVanosMAPLocation = 0x1910;
                    InletVanosWUMAPLocation = 0x1A52;
                    ExhaustVanosMAPLocation = 0x1C36;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB156;
                    WOTIgnitionMapLocation = 0xB332;
                    MinIgnitionMapLocation = 0xB4C4;
                    break;
                // Against 211323001601 this moves the WOT fuel, exhaust vanos and the three
                // ignition bases. 001801 through 002301 then share exactly these values, and
                // 002001 and 002301 add coolant and MultiMixAdapt.
                case "211323001801":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB84;
                    InletVanosMAPLocation = 0x1910;
                    InletVanosWUMAPLocation = 0x1A52;
                    ExhaustVanosMAPLocation = 0x1B94;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB15C;
                    WOTIgnitionMapLocation = 0xB338;
                    MinIgnitionMapLocation = 0xB4CA;
                    break;
                case "211323001901":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB84;
                    InletVanosMAPLocation = 0x1910;
                    InletVanosWUMAPLocation = 0x1A52;
                    ExhaustVanosMAPLocation = 0x1B94;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB15C;
                    WOTIgnitionMapLocation = 0xB338;
                    MinIgnitionMapLocation = 0xB4CA;
                    break;
                case "211323002001":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB84;
                    InletVanosMAPLocation = 0x1910;
                    InletVanosWUMAPLocation = 0x1A52;
                    ExhaustVanosMAPLocation = 0x1B94;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB15C;
                    WOTIgnitionMapLocation = 0xB338;
                    MinIgnitionMapLocation = 0xB4CA;
                    CoolantAdaptionLocation = 18730;
                    MultiMixAdaptA = 25454;
                    MultiMixAdaptB = 25468;
                    break;
                case "211323002301":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB84;
                    InletVanosMAPLocation = 0x1910;
                    InletVanosWUMAPLocation = 0x1A52;
                    ExhaustVanosMAPLocation = 0x1B94;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB15C;
                    WOTIgnitionMapLocation = 0xB338;
                    MinIgnitionMapLocation = 0xB4CA;
                    CoolantAdaptionLocation = 18730;
                    MultiMixAdaptA = 25454;
                    MultiMixAdaptB = 25468;
                    break;
                // 002501 and 002701 lower the inlet, warm-up and exhaust vanos bases by 0x100
                // against 002301 (0x1910 to 0x1810), keeping every other base.
                case "211323002501":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB84;
                    InletVanosMAPLocation = 0x1810;
                    InletVanosWUMAPLocation = 0x1952;
                    ExhaustVanosMAPLocation = 0x1A94;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB15C;
                    WOTIgnitionMapLocation = 0xB338;
                    MinIgnitionMapLocation = 0xB4CA;
                    CoolantAdaptionLocation = 18730;
                    MultiMixAdaptA = 25454;
                    MultiMixAdaptB = 25468;
                    break;
                case "211323002701":
                    RemapEnabled = true;
                    WOTFuelMapLocation = 0xB84;
                    InletVanosMAPLocation = 0x1810;
                    InletVanosWUMAPLocation = 0x1952;
                    ExhaustVanosMAPLocation = 0x1A94;
                    ThrottleOpeningMAPALocation = 33768;
                    ThrottleOpeningMapBLocation = 34470;
                    KnockFactorBaseLocation = 42996;
                    PTIgnitionMapLocation = 0xB15C;
                    WOTIgnitionMapLocation = 0xB338;
                    MinIgnitionMapLocation = 0xB4CA;
                    CoolantAdaptionLocation = 18730;
                    MultiMixAdaptA = 25454;
                    MultiMixAdaptB = 25468;
                    break;
                #endregion

                #region Hermes S62
                //This is a S62 Container from an Individual Order
                case "211325000301":
                    // These cases set only MinIgnitionMapLocation (decimal 45252) and leave
                    // RemapEnabled untouched. Any region branch that follows still derives every
                    // other location from whatever the bases already hold, which is 0 on a new
                    // instance.
                    MinIgnitionMapLocation = 45252;
                    break;
                case "211325000401":
                    MinIgnitionMapLocation = 45252;
                    break;
                    #endregion

                #region Probably not going to support S52...?
                //This is from a M2
                case "211323000401":
                    // Like the two cases above, only the minimum ignition base is set, and
                    // RemapEnabled and all other bases keep their earlier values.
                    MinIgnitionMapLocation = 45252;
                    break;
                #endregion
            }

            //Lets figure out what to do with the Parameters
            //We need to do this Depending on what Vehicle Is Configured with.

            if (region == "Europe")
            {
                //Throttle
                WOTFuelLocation0 = (WOTFuelMapLocation + 2) * 2;
                // Rows are 18 apart before doubling, and the first starts 2 past the base. With
                // 0xB2C (2860): (2862)*2=5724, (2880)*2=5760, (2898)*2=5796. The US stages instead
                // start at the base itself.
                WOTFuelLocation1 = (WOTFuelMapLocation + 20) * 2;
                WOTFuelLocation2 = (WOTFuelMapLocation + 38) * 2;

                // This single 32-character string is written at all three fuel locations.
                WOTFuelParameter = "9BA3A6A7A7A6A4A29F9D9C9C9C9C9C9B";
                // Taken from the string itself, so it stays correct if the string is edited.
                WOTFuelParamLength = WOTFuelParameter.Length;


                //Vanos Inlet
                InletVanosLocation0 = (InletVanosMAPLocation + 173) * 2;
                // The offsets are irregular (173 to 252), so each row lines up with its own string
                // by index. With base 0xFD0 (4048), location 0 is (4048+173)*2 = 8442. Europe sets
                // no warm-up inlet locations.
                InletVanosLocation1 = (InletVanosMAPLocation + 187) * 2;
                InletVanosLocation2 = (InletVanosMAPLocation + 189) * 2;
                InletVanosLocation3 = (InletVanosMAPLocation + 191) * 2;
                InletVanosLocation4 = (InletVanosMAPLocation + 202) * 2;
                InletVanosLocation5 = (InletVanosMAPLocation + 205) * 2;
                InletVanosLocation6 = (InletVanosMAPLocation + 218) * 2;
                InletVanosLocation7 = (InletVanosMAPLocation + 234) * 2;
                InletVanosLocation8 = (InletVanosMAPLocation + 252) * 2;


                //#1E,   #1D,   #2C,

                InletVanosParameter0 = "1E1D2C";

                //#16,
                InletVanosParameter1 = "16";

                //#17,
                InletVanosParameter2 = "17";
                //#2A,
                InletVanosParameter3 = "2A";


                //#10,   #11,
                InletVanosParameter4 = "1011";

                //#14,   #13,   #28,
                InletVanosParameter5 = "141328";

                //#0B,   #0B,   #0D,   #0E,   #0E,   #2A,
                InletVanosParameter6 = "0B0B0D0E0E2A";

                //#05,   #06,   #07,   #0B,   #0D,   #2F,
                InletVanosParameter7 = "0506070B0D2F";

                //#05,   #07,   #0B,   #2F,
                InletVanosParameter8 = "05070B2F";

                //Vanos Exhaust
                ExhaustVanosLocation0 = (ExhaustVanosMAPLocation + 70) * 2;
                // With base 0x12F6 (4854), location 0 is (4854+70)*2 = 9848. The strings run from
                // 2 to 16 characters, so each write covers a different span.
                ExhaustVanosLocation1 = (ExhaustVanosMAPLocation + 86) * 2;
                ExhaustVanosLocation2 = (ExhaustVanosMAPLocation + 100) * 2;
                ExhaustVanosLocation3 = (ExhaustVanosMAPLocation + 115) * 2;
                ExhaustVanosLocation4 = (ExhaustVanosMAPLocation + 132) * 2;
                ExhaustVanosLocation5 = (ExhaustVanosMAPLocation + 222) * 2;
                ExhaustVanosLocation6 = (ExhaustVanosMAPLocation + 238) * 2;
                ExhaustVanosLocation7 = (ExhaustVanosMAPLocation + 254) * 2;

                ExhaustVanosParameter0 = "32"; //#32,
                ExhaustVanosParameter1 = "32"; //#32,
                ExhaustVanosParameter2 = "32373737373737";                                   // #32,   #37,   #37,   #37,   #37,   #37,   #37,
                ExhaustVanosParameter3 = "323C3C3C3C3C3C3C";                               // #32,   #3C,   #3C,   #3C,   #3C,   #3C,   #3C,   #3C,
                ExhaustVanosParameter4 = "32323232323232";                                 // #32,   #32,   #32,   #32,   #32,   #32,   #32,
                ExhaustVanosParameter5 = "1230"; //#12,   #30,
                ExhaustVanosParameter6 = "1133"; //#11,   #33,
                ExhaustVanosParameter7 = "0E34"; //#0E,   #34,

                //Throttle Map
                ThrottleOpeningALocation = (ThrottleOpeningMAPALocation + 580) * 2;
                // With base 25358, location A is (25358+580)*2 = 51876. The US stages use the same
                // offset and the same string.
                ThrottleOpeningAParameter = "03E803E803E8";
                // Europe writes three B segments at offsets 352, 358 and 376, with strings of 8, 4
                // and 8 characters. The US stages write one 12-character string at offset 354
                // instead.
                ThrottleOpeningBLocation0 = (ThrottleOpeningMapBLocation + 352) * 2;
                ThrottleOpeningBLocation1 = (ThrottleOpeningMapBLocation + 358) * 2;
                ThrottleOpeningBLocation2 = (ThrottleOpeningMapBLocation + 376) * 2;
                ThrottleOpeningBParameter0 = "03840384";
                ThrottleOpeningBParameter1 = "0384";
                ThrottleOpeningBParameter2 = "03840384";

                //Knock


                KnockFactorCyl1Location = KnockFactorBaseLocation * 2;
                // With base 19572: cylinder 1 is 39144, cylinder 2 is (19572+136)*2 = 39416, and
                // cylinder 6 is (19572+680)*2 = 40504.
                KnockFactorCyl2Location = (KnockFactorBaseLocation + 136) * 2;
                KnockFactorCyl3Location = (KnockFactorBaseLocation + 272) * 2;
                KnockFactorCyl4Location = (KnockFactorBaseLocation + 408) * 2;
                KnockFactorCyl5Location = (KnockFactorBaseLocation + 544) * 2;
                KnockFactorCyl6Location = (KnockFactorBaseLocation + 680) * 2;

                // Each string goes to the cylinder location with the same number. The Europe
                // strings differ from the US ones, and both US stages share one identical set.
                KnockFactorCyl1Parameter = "0A8F0A8F0A8F0A8F0B9D0A8F099909990A8F0A8F0A140A14099909990A8F0B0A0A8F0A8F0A8F0A8F0A8F0A8F099909990999099909990999099908A3091F091F0A8F0A8F0B160A8F0B160A8F0999099909990999099909990999082908290829";
                KnockFactorCyl2Parameter = "0A8D0A8D0B9B0B9B0B9B0B130997099709970997099909990B830A8D091D08290A8D0A8D0B9B0B9B0B130B13099709970997099709970997099708A1082708A10A8D0A8D0A8F0A8D0B160B130997099709970997099709970997082707AB0827";
                KnockFactorCyl3Parameter = "0C770C770B9B0B9B0B9B0B9B09970997099709970A8F0A140BFD0B83099708A30A8D0A8D0B9B0B9B0B9B0B9B099709970997099709970997099708A108A1091D0A8D0A8D0B160B9B0B9D0C220B07099709970997099709970A8D082708270827";
                KnockFactorCyl4Parameter = "0C770C770B9B0C220C220B9B0997099709970A110B0A09990BFD0B070A11091F0A8D0B9B0B9B0C220C220B9B099709970A8D0997099709970A110997091D091D0A8D0A8D0B9D0B9B0B9D0C220A8D09970A8D0A8D0A8D09970997091D091D08A1";
                KnockFactorCyl5Parameter = "0A8D0A8D0B9B0C220C220B13099709970A8D0A8D099909990B070A8D099708290A8D0A8D0B9B0C220C220A8D0997099709970997099709970997091D07AB0A110A8D0A8D0A8F0A8D0A8F0B1309970A8D09970997099709970A1108A107AB0997";
                KnockFactorCyl6Parameter = "0A8D0A8D0A8D0A8D0B9B0C2F099709970A8D0A8D0B0A09990B8309970A110A8F0A8D0A8D0A8D0A8D0B9B0C2F0997099709970997099709970A8D08A108A10A110A8D0A8D0B9D0B130B9D0C2F0B07099709970997099709970997082708270827";
                //PT Ignition

                PTIgnitionParameterLocation0 = (PTIgnitionMapLocation + 116) * 2;
                // Rows are 36 apart before doubling, so 72 apart after. With 0x54DA (21722), row 0
                // is (21722+116)*2 = 43676.
                PTIgnitionParameterLocation1 = (PTIgnitionMapLocation + 152) * 2;
                PTIgnitionParameterLocation2 = (PTIgnitionMapLocation + 188) * 2;
                PTIgnitionParameterLocation3 = (PTIgnitionMapLocation + 224) * 2;
                PTIgnitionParameterLocation4 = (PTIgnitionMapLocation + 260) * 2;
                PTIgnitionParameterLocation5 = (PTIgnitionMapLocation + 296) * 2;
                PTIgnitionParameterLocation6 = (PTIgnitionMapLocation + 332) * 2;
                PTIgnitionParameterLocation7 = (PTIgnitionMapLocation + 368) * 2;
                PTIgnitionParameterLocation8 = (PTIgnitionMapLocation + 404) * 2;

                // Rows 0 and 1 are 44 characters long and rows 2 to 8 are 56, so the first two
                // rows cover fewer cells.
                PTIgnitionParameter0 = "015E0168019A01B801C201F401FE02080226023A024E";
                PTIgnitionParameter1 = "012C01400168017C017C019A01A401B802080208023A";
                PTIgnitionParameter2 = "01180136014A01540154015E017C01AE01C201C201D60208021C021C";
                PTIgnitionParameter3 = "010E0122013601360136014001720172017C0186019A01A401B801B8";
                PTIgnitionParameter4 = "0104010E01180122012C012C01540154015E016801720172017C0186";
                PTIgnitionParameter5 = "00FA01040118012201220122013601360140014A0154015E015E0154";
                PTIgnitionParameter6 = "00F000FA010E0118012201220122012C0136014A014A014A014A0140";
                PTIgnitionParameter7 = "00E600FA010E010E0122012201220122013601360140014A014A0140";
                PTIgnitionParameter8 = "00DC00E600FA010401180118010E010E012201220140014A014A0140";


                //WOT Ignition
                WOTIgnitionParameterLocation0 = (WOTIgnitionMapLocation + 10) * 2;
                // Rows are 36 apart from offset 10, the same layout US stage 1 uses; US stage 2
                // starts 6 lower.
                WOTIgnitionParameterLocation1 = (WOTIgnitionMapLocation + 46) * 2;
                WOTIgnitionParameterLocation2 = (WOTIgnitionMapLocation + 82) * 2;

                WOTIgnitionParameter0 = "00DC00F0010E0122012201220122012C012C01360140014A0140";
                // All three rows get the same reference, so they always receive identical values.
                // A row that needs different values must be given its own string.
                WOTIgnitionParameter1 = WOTIgnitionParameter0;
                WOTIgnitionParameter2 = WOTIgnitionParameter0;
                //MIN Ignition
                MinIgnitionParameterLocation0 = (MinIgnitionMapLocation + 40) * 2;
                // Rows are 16 apart from offset 40. With the Hermes base 45252, row 0 is
                // (45252+40)*2 = 90584.
                MinIgnitionParameterLocation1 = (MinIgnitionMapLocation + 56) * 2;
                MinIgnitionParameterLocation2 = (MinIgnitionMapLocation + 72) * 2;
                MinIgnitionParameterLocation3 = (MinIgnitionMapLocation + 88) * 2;

                // All four rows get this same 16-character string.
                MinIgnitionParameter0 = "0032009600A000AA";
                MinIgnitionParameter1 = MinIgnitionParameter0;
                MinIgnitionParameter2 = MinIgnitionParameter0;
                MinIgnitionParameter3 = MinIgnitionParameter0;
            }

            // Checked separately from the Europe test, so a region can never match both branches.
            if (region == "US")
            {
                // Only "1" and "2" are handled. Any other stage, including null, leaves every
                // derived field as it was, even though the version switch above has already run.
                switch (stage)
                {
                    #region US S1/S2 & Upcoming Tunes
                    case "1":
                        //Throttle

                        WOTFuelLocation0 = WOTFuelMapLocation * 2;
                        // US fuel rows start at the base itself and are 18 apart, matching the
                        // 36-character string. With 0xB32 (2866) the three locations are 5732,
                        // 5768 and 5804.
                        WOTFuelLocation1 = (WOTFuelMapLocation + 18) * 2;
                        WOTFuelLocation2 = (WOTFuelMapLocation + 36) * 2;
                        WOTFuelParameter = "94969397999A9A9A9A989491908E8F909193";
                        WOTFuelParamLength = WOTFuelParameter.Length;


                        //Vanos Inlet
                        InletVanosLocation0 = (InletVanosMAPLocation + 188) * 2;
                        // Row 0 starts at offset 188 with a 4-value string. Rows 1 to 4 start at
                        // 203 and are 16 apart, each with the same 5-value string.
                        InletVanosParameter0 = "141F2A31";

                        InletVanosLocation1 = (InletVanosMAPLocation + 203) * 2;
                        InletVanosParameter1 = "14141F2A31";

                        InletVanosLocation2 = (InletVanosMAPLocation + 219) * 2;
                        InletVanosParameter2 = "14141F2A31";

                        InletVanosLocation3 = (InletVanosMAPLocation + 235) * 2;
                        InletVanosParameter3 = "14141F2A31";

                        InletVanosLocation4 = (InletVanosMAPLocation + 251) * 2;
                        InletVanosParameter4 = "14141F2A31";

                        InletVanosWULocation0 = (InletVanosWUMAPLocation + 205) * 2;
                        // Warm-up rows are 16 apart from offset 205. With base 0x1112 (4370), row
                        // 0 is (4370+205)*2 = 9150.
                        InletVanosWUParameter0 = "202E38";

                        InletVanosWULocation1 = (InletVanosWUMAPLocation + 221) * 2;
                        InletVanosWUParameter1 = "202E38";

                        InletVanosWULocation2 = (InletVanosWUMAPLocation + 237) * 2;
                        InletVanosWUParameter2 = "202E38";

                        InletVanosWULocation3 = (InletVanosWUMAPLocation + 253) * 2;
                        InletVanosWUParameter3 = "202E38";
                        //Throttle Map
                        ThrottleOpeningALocation = (ThrottleOpeningMAPALocation + 580) * 2;
                        ThrottleOpeningAParameter = "03E803E803E8";
                        ThrottleOpeningBLocation0 = (ThrottleOpeningMapBLocation + 354) * 2;
                        // Only B location 0 is set here. B locations 1 and 2 keep whatever an
                        // earlier call stored.
                        ThrottleOpeningBParameter0 = "035203520352";

                        //Knock

                        KnockFactorCyl1Location = KnockFactorBaseLocation * 2;
                        // Same cylinder spacing as Europe; only the strings below differ.
                        KnockFactorCyl2Location = (KnockFactorBaseLocation + 136) * 2;
                        KnockFactorCyl3Location = (KnockFactorBaseLocation + 272) * 2;
                        KnockFactorCyl4Location = (KnockFactorBaseLocation + 408) * 2;
                        KnockFactorCyl5Location = (KnockFactorBaseLocation + 544) * 2;
                        KnockFactorCyl6Location = (KnockFactorBaseLocation + 680) * 2;

                        KnockFactorCyl1Parameter = "0AA00AA00AA00AA00BAD0AA009A809A80AA00AA00A240A2409A809A80AA00B1B0AA00AA00AA00AA00AA00AA009A809A809A809A809A809A809A808B1092D092D0AA00AA00B260AA00B260AA009A809A809A809A809A809A809A8083608360836";
                        KnockFactorCyl2Parameter = "0A9F0A9F0BAE0BAE0BAC0B2609A709A709A709A709A709A70B960A9F092C08350A9F0A9F0BAE0BAE0B260B2609A709A709A709A709A709A709A708B0083508B00A9F0A9F0A9D0A9F0B240B2609A709A709A709A709A709A709A7083507B90835";
                        KnockFactorCyl3Parameter = "0C8D0C8D0BAE0BAE0BAC0BAE09A709A709A709A70A9F0A230C110B9609A708B00A9F0A9F0BAE0BAE0BAE0BAE09A709A709A709A709A709A709A708B008B0092C0A9F0A9F0B240BAE0BAC0C370B1A09A709A709A709A709A70A9F083508350835";
                        KnockFactorCyl4Parameter = "0C8D0C8D0BAE0C370C340BAE09A709A709A70A230B1A09A70C110B1A0A23092C0A9F0BAE0BAE0C370C370BAE09A709A70A9F09A709A709A70A2309A7092C092C0A9F0A9F0BAC0BAE0BAC0C370A9F09A70A9F0A9F0A9F09A709A7092C092C08B0";
                        KnockFactorCyl5Parameter = "0A9F0A9F0BAE0C370C340B2609A709A70A9F0A9F09A709A70B1A0A9F09A708350A9F0A9F0BAE0C370C370A9F09A709A709A709A709A709A709A7092C07B90A230A9F0A9F0A9D0A9F0A9D0B2609A70A9F09A709A709A709A70A2308B007B909A7";
                        KnockFactorCyl6Parameter = "0A9F0A9F0A9F0A9F0BAC0C4409A709A70A9F0A9F0B1A09A70B9609A70A230A9F0A9F0A9F0A9F0A9F0BAE0C4409A709A709A709A709A709A70A9F08B008B00A230A9F0A9F0BAC0B260BAC0C440B1A09A709A709A709A709A709A7083508350835";
                        //PT Ignition

                        PTIgnitionParameterLocation0 = (PTIgnitionMapLocation + 116) * 2;
                        // Stage 1 keeps the Europe row layout for all nine rows. Stage 2 shifts
                        // rows 7 and 8.
                        PTIgnitionParameterLocation1 = (PTIgnitionMapLocation + 152) * 2;
                        PTIgnitionParameterLocation2 = (PTIgnitionMapLocation + 188) * 2;
                        PTIgnitionParameterLocation3 = (PTIgnitionMapLocation + 224) * 2;
                        PTIgnitionParameterLocation4 = (PTIgnitionMapLocation + 260) * 2;
                        PTIgnitionParameterLocation5 = (PTIgnitionMapLocation + 296) * 2;
                        PTIgnitionParameterLocation6 = (PTIgnitionMapLocation + 332) * 2;
                        PTIgnitionParameterLocation7 = (PTIgnitionMapLocation + 368) * 2;
                        PTIgnitionParameterLocation8 = (PTIgnitionMapLocation + 404) * 2;

                        // Rows 0 to 6 are 56 characters long and rows 7 and 8 are 72, so the last
                        // two rows run longer than in Europe.
                        PTIgnitionParameter0 = "00FA0125012C017201AE01D6021C023A026C026C026C026C026C026C";
                        PTIgnitionParameter1 = "00FA011A0127014A017201A401EA021C026C026C026C026C026C026C";
                        PTIgnitionParameter2 = "00DC0104010E01400140017C01B801EA021C021C0226022602260226";
                        PTIgnitionParameter3 = "00C800D6010E012C0136014F0190019A01CC01E001CC01C201CC01CC";
                        PTIgnitionParameter4 = "00BE00D600F001200133012A0136015E017C019A01860186019001A4";
                        PTIgnitionParameter5 = "00BE00D700DC01040100011A012C0140014001400140015401540154";
                        PTIgnitionParameter6 = "00BE00D700DC00E600F00100012C014001220140012C012C0136014A";
                        PTIgnitionParameter7 = "0032005A0078008C00BE00D700D700E600F10100012C012C010E0140012C012C0136012C";
                        PTIgnitionParameter8 = "0032005A0078008C00BE00D700D700E600F10100012C012C01040140012C012C0136012C";

                        //WOT Ignition
                        WOTIgnitionParameterLocation0 = (WOTIgnitionMapLocation + 10) * 2;
                        WOTIgnitionParameterLocation1 = (WOTIgnitionMapLocation + 46) * 2;
                        WOTIgnitionParameterLocation2 = (WOTIgnitionMapLocation + 82) * 2;

                        // This 52-character string is written to all three WOT ignition rows.
                        WOTIgnitionParameter0 = "011801180122012C013601360122014A013601400140014A014A";
                        WOTIgnitionParameter1 = WOTIgnitionParameter0;
                        WOTIgnitionParameter2 = WOTIgnitionParameter0;
                        //MIN Ignition
                        MinIgnitionParameterLocation0 = (MinIgnitionMapLocation + 32) * 2;
                        // Rows are 32 to 80 above the base, 8 lower than in Europe. Row 0 gets an
                        // 8-character string and rows 1 to 3 get 32 characters each.
                        MinIgnitionParameterLocation1 = (MinIgnitionMapLocation + 48) * 2;
                        MinIgnitionParameterLocation2 = (MinIgnitionMapLocation + 64) * 2;
                        MinIgnitionParameterLocation3 = (MinIgnitionMapLocation + 80) * 2;

                        MinIgnitionParameter0 = "0032FFCE";
                        MinIgnitionParameter1 = "0032FFCEFF88FF88003C004600960096";
                        MinIgnitionParameter2 = "0032FFCEFF88FF88003C004600960096";
                        MinIgnitionParameter3 = "0032FFCEFF88FF88003C004600960096";
                        break;


                    case "2":

                        // Writes "Stage2?" to standard output on every stage 2 call. It has no
                        // effect on any field.
                        Console.WriteLine("Stage2?");

                        // Same fuel locations as stage 1. Only the 36-character string differs.
                        WOTFuelLocation0 = WOTFuelMapLocation * 2;
                        WOTFuelLocation1 = (WOTFuelMapLocation + 18) * 2;
                        WOTFuelLocation2 = (WOTFuelMapLocation + 36) * 2;
                        WOTFuelParameter = "939692949798989898979491908F8F8F9091";
                        WOTFuelParamLength = WOTFuelParameter.Length;


                        //Vanos Inlet
                        InletVanosLocation0 = (InletVanosMAPLocation + 188) * 2;
                        // Inlet and warm-up vanos locations and strings match stage 1 exactly.
                        InletVanosParameter0 = "141F2A31";

                        InletVanosLocation1 = (InletVanosMAPLocation + 203) * 2;
                        InletVanosParameter1 = "14141F2A31";

                        InletVanosLocation2 = (InletVanosMAPLocation + 219) * 2;
                        InletVanosParameter2 = "14141F2A31";

                        InletVanosLocation3 = (InletVanosMAPLocation + 235) * 2;
                        InletVanosParameter3 = "14141F2A31";

                        InletVanosLocation4 = (InletVanosMAPLocation + 251) * 2;
                        InletVanosParameter4 = "14141F2A31";

                        InletVanosWULocation0 = (InletVanosWUMAPLocation + 205) * 2;
                        InletVanosWUParameter0 = "202E38";

                        InletVanosWULocation1 = (InletVanosWUMAPLocation + 221) * 2;
                        InletVanosWUParameter1 = "202E38";

                        InletVanosWULocation2 = (InletVanosWUMAPLocation + 237) * 2;
                        InletVanosWUParameter2 = "202E38";

                        InletVanosWULocation3 = (InletVanosWUMAPLocation + 253) * 2;
                        InletVanosWUParameter3 = "202E38";

                        //Throttle Map
                        ThrottleOpeningALocation = (ThrottleOpeningMAPALocation + 580) * 2;
                        // Throttle locations and strings match stage 1 exactly.
                        ThrottleOpeningAParameter = "03E803E803E8";
                        ThrottleOpeningBLocation0 = (ThrottleOpeningMapBLocation + 354) * 2;
                        ThrottleOpeningBParameter0 = "035203520352";
                        //Knock

                        KnockFactorCyl1Location = KnockFactorBaseLocation * 2;
                        // Knock locations and all six strings match stage 1 exactly.
                        KnockFactorCyl2Location = (KnockFactorBaseLocation + 136) * 2;
                        KnockFactorCyl3Location = (KnockFactorBaseLocation + 272) * 2;
                        KnockFactorCyl4Location = (KnockFactorBaseLocation + 408) * 2;
                        KnockFactorCyl5Location = (KnockFactorBaseLocation + 544) * 2;
                        KnockFactorCyl6Location = (KnockFactorBaseLocation + 680) * 2;

                        KnockFactorCyl1Parameter = "0AA00AA00AA00AA00BAD0AA009A809A80AA00AA00A240A2409A809A80AA00B1B0AA00AA00AA00AA00AA00AA009A809A809A809A809A809A809A808B1092D092D0AA00AA00B260AA00B260AA009A809A809A809A809A809A809A8083608360836";
                        KnockFactorCyl2Parameter = "0A9F0A9F0BAE0BAE0BAC0B2609A709A709A709A709A709A70B960A9F092C08350A9F0A9F0BAE0BAE0B260B2609A709A709A709A709A709A709A708B0083508B00A9F0A9F0A9D0A9F0B240B2609A709A709A709A709A709A709A7083507B90835";
                        KnockFactorCyl3Parameter = "0C8D0C8D0BAE0BAE0BAC0BAE09A709A709A709A70A9F0A230C110B9609A708B00A9F0A9F0BAE0BAE0BAE0BAE09A709A709A709A709A709A709A708B008B0092C0A9F0A9F0B240BAE0BAC0C370B1A09A709A709A709A709A70A9F083508350835";
                        KnockFactorCyl4Parameter = "0C8D0C8D0BAE0C370C340BAE09A709A709A70A230B1A09A70C110B1A0A23092C0A9F0BAE0BAE0C370C370BAE09A709A70A9F09A709A709A70A2309A7092C092C0A9F0A9F0BAC0BAE0BAC0C370A9F09A70A9F0A9F0A9F09A709A7092C092C08B0";
                        KnockFactorCyl5Parameter = "0A9F0A9F0BAE0C370C340B2609A709A70A9F0A9F09A709A70B1A0A9F09A708350A9F0A9F0BAE0C370C370A9F09A709A709A709A709A709A709A7092C07B90A230A9F0A9F0A9D0A9F0A9D0B2609A70A9F09A709A709A709A70A2308B007B909A7";
                        KnockFactorCyl6Parameter = "0A9F0A9F0A9F0A9F0BAC0C4409A709A70A9F0A9F0B1A09A70B9609A70A230A9F0A9F0A9F0A9F0A9F0BAE0C4409A709A709A709A709A709A70A9F08B008B00A230A9F0A9F0BAC0B260BAC0C440B1A09A709A709A709A709A709A7083508350835";
                        //PT Ignition

                        PTIgnitionParameterLocation0 = (PTIgnitionMapLocation + 116) * 2;
                        PTIgnitionParameterLocation1 = (PTIgnitionMapLocation + 152) * 2;
                        PTIgnitionParameterLocation2 = (PTIgnitionMapLocation + 188) * 2;
                        PTIgnitionParameterLocation3 = (PTIgnitionMapLocation + 224) * 2;
                        PTIgnitionParameterLocation4 = (PTIgnitionMapLocation + 260) * 2;
                        PTIgnitionParameterLocation5 = (PTIgnitionMapLocation + 296) * 2;
                        PTIgnitionParameterLocation6 = (PTIgnitionMapLocation + 332) * 2;
                        // Rows 0 to 6 match stage 1, but rows 7 and 8 start 8 lower (360 and 396
                        // instead of 368 and 404). Their strings stay 72 characters long.
                        PTIgnitionParameterLocation7 = (PTIgnitionMapLocation + 360) * 2;
                        PTIgnitionParameterLocation8 = (PTIgnitionMapLocation + 396) * 2;
                        //Stage 2
                        PTIgnitionParameter0 = "00E601110140017201AE01D602080230025802580258025802580258";
                        PTIgnitionParameter1 = "00E601060127014A017201A401E00208025802580258025802580258";
                        PTIgnitionParameter2 = "00C800F0010E0136014A017C01B801EA0208021C0226022602260226";
                        PTIgnitionParameter3 = "00B400D60104012201360159017C019A01B801CC01CC01C201CC01CC";
                        PTIgnitionParameter4 = "00AA00CC00F0010C011F0134014A015E017C01860186018601900190";
                        PTIgnitionParameter5 = "00AA00C300E600F0010A011A012C014001400140014A015401540154";
                        PTIgnitionParameter6 = "00AA00CD00DC00E600FA010A012C014001220140012C012C01360140";
                        PTIgnitionParameter7 = "001E00460064007800AA00CD00D700E600FB010A012C012C010E0140012C012C0136012C";
                        PTIgnitionParameter8 = "001E00460064007800AA00D700D700E600F1010A012C012C01040140012C012C0136012C";
                        //WOT Ignition
                        WOTIgnitionParameterLocation0 = (WOTIgnitionMapLocation + 4) * 2;
                        // Stage 2 starts each WOT ignition row 6 lower than stage 1 (4, 40, 76)
                        // and writes a 64-character string instead of 52. Rows stay 36 apart.
                        WOTIgnitionParameterLocation1 = (WOTIgnitionMapLocation + 40) * 2;
                        WOTIgnitionParameterLocation2 = (WOTIgnitionMapLocation + 76) * 2;

                        WOTIgnitionParameter0 = "00A000C300DC00FA010E01180122012C012C0104012C012C012C013601400140";
                        // Shares row 0's reference, as in the other branches.
                        WOTIgnitionParameter1 = WOTIgnitionParameter0;
                        WOTIgnitionParameter2 = WOTIgnitionParameter0;
                        //MIN Ignition
                        MinIgnitionParameterLocation0 = (MinIgnitionMapLocation + 32) * 2;
                        // Same minimum ignition offsets as stage 1. Row 1's string differs from
                        // rows 2 and 3 in one value.
                        MinIgnitionParameterLocation1 = (MinIgnitionMapLocation + 48) * 2;
                        MinIgnitionParameterLocation2 = (MinIgnitionMapLocation + 64) * 2;
                        MinIgnitionParameterLocation3 = (MinIgnitionMapLocation + 80) * 2;

                        MinIgnitionParameter0 = "0032FFCE";
                        MinIgnitionParameter1 = "0032FFCEFF88FF880028006E008200A0";
                        MinIgnitionParameter2 = "0032FFCEFF88FF880028006E008C00A0";
                        MinIgnitionParameter3 = "0032FFCEFF88FF880028006E008C00A0";


                        break;
                        #endregion
                }
            }
        }

        /// <summary>
        /// Leaves every field at its default (0, null, false). EvolveRemap must run before any
        /// Location or Parameter field is read. Calling it again on the same instance overwrites
        /// only the fields that call assigns.
        /// </summary>
        public RemapParameterClass()
        {

        }
    }
}
