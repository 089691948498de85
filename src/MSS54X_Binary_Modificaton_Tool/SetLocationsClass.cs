/*
 * Maps a software version string to the byte offsets where each option's table or fault entry
 * sits, then shifts the found offsets into a full read's layout when asked. SetParameterLocations
 * is the only method. A switch assigns the public int fields for the given version, then a
 * reflection pass over those same fields applies the shift. The call must come after the version
 * is known and before any offset is used. A version outside the switch assigns nothing, so a new
 * instance keeps every field at 0.
 */
using System.Reflection;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Holds the byte offsets of the options' tables and fault entries for one software version.
    /// The handlers write at member * 2 in the read's hex text. Offsets are those of a partial read,
    /// mapped once for a full read; a member not established for a version, and every member of a
    /// version not listed, stays 0, which the handlers and the load code take as "not found".
    /// </summary>
    public class SetLocationsClass
    {
        /// <summary>
        /// Every field here must stay a public int. The full-read pass reads all public fields
        /// through GetType().GetFields() and unboxes each one to int, so a field of another type
        /// would throw there and a non-public one would not be shifted.
        /// </summary>
        public int AlphaNLocation;
        public int CSLFlapComfortLocation;
        /// <summary>
        /// Only the 211323000401 and 211325 group sets CSLFlapComfortLocation, CSLFlapDTC and
        /// CSLFlapSportLocation. Every other version leaves them at 0.
        /// </summary>
        public int CSLFlapDTC;
        public int CSLFlapSportLocation;
        public int CatProtectionLocation;
        public int ClutchSwitchConfigLocation;
        public int ComfortServoLocation;
        public int ComfortThrottleLocation;
        public int CruiseEnable;
        public int DTC105Location;
        public int DriverDTC;
        public int DynoLimitLocation;
        public int EGTDisableLocation;
        public int EGTOnLocation;
        public int FanSettingLocation;
        public int FuelCutLocation;
        public int GPSConfigLocation;
        public int IdleSpeedLocation;
        public int InGearLimitLocation;
        public int MAFMissingDTCLocation;
        public int MAPSensorLocation;
        public int PostCatO2HeaterALocation;
        public int PostCatO2HeaterBLocation;
        public int PostCatO2SignalALocation;
        public int PostCatO2SignalBLocation;
        public int PostCatO2VoltageALocation;
        public int PostCatO2VoltageBLocation;
        public int SMGCanNoSigDTC;
        public int SMGCanTimeoutDTC;
        public int SMGNoMILDTC;
        public int SportServoLocation;
        public int SportThrottleLocation;
        public int SteadyStateLocation;
        public int VMAXLocation;
        public int WarmUpLocation;

        /// <summary>
        /// Fills the offsets from the version string, as EvolveRemap does with its bases.
        /// </summary>
        public void SetParameterLocations(string DMEVersionStatic, bool IsFullRead)
        {
            // Matches the whole twelve-character string exactly. Stacked case labels share one
            // block, and a version with no label falls through with no assignment.
            switch (DMEVersionStatic)
            {
                // This version sets EGTOnLocation but not EGTDisableLocation, which stays 0 here.
                case "211322000701":
                    AlphaNLocation = 0x5FEC;
                    CatProtectionLocation = 0x004A;
                    ClutchSwitchConfigLocation = 0x4028;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x41B2;
                    CruiseEnable = 0x42AE;
                    DTC105Location = 0x7882;
                    DriverDTC = 0x3BEC;
                    DynoLimitLocation = 0x0074;
                    EGTOnLocation = 0x004C;
                    FanSettingLocation = 0x302E;
                    GPSConfigLocation = 0x353E;
                    IdleSpeedLocation = 0x4408;
                    InGearLimitLocation = 0x03C6;
                    MAFMissingDTCLocation = 0x7A5E;
                    PostCatO2HeaterALocation = 0x3BD0;
                    PostCatO2HeaterBLocation = 0x3BDE;
                    PostCatO2SignalALocation = 0x3B98;
                    PostCatO2SignalBLocation = 0x3BA6;
                    PostCatO2VoltageALocation = 0x3C16;
                    PostCatO2VoltageBLocation = 0x3C24;
                    SMGCanNoSigDTC = 0x39A0;
                    SMGCanTimeoutDTC = 0x3A56;
                    SMGNoMILDTC = 0x3B36;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4188;
                    SteadyStateLocation = 0x08CE;
                    VMAXLocation = 0x6E82;
                    WarmUpLocation = 0x547A;
                    break;
                // Close to 211322000701, but many fault entries sit 2 bytes later: DTC105 moves
                // from 0x7882 to 0x7884, DriverDTC from 0x3BEC to 0x3BEE, and SMGCanNoSigDTC from
                // 0x39A0 to 0x39A2.
                case "211322000901":
                    AlphaNLocation = 0x601C;
                    CatProtectionLocation = 0x004A;
                    ClutchSwitchConfigLocation = 0x4028;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x419C;
                    CruiseEnable = 0x428E;
                    DTC105Location = 0x7884;
                    DriverDTC = 0x3BEE;
                    DynoLimitLocation = 0x0074;
                    EGTDisableLocation = 0x5E42;
                    EGTOnLocation = 0x004C;
                    FanSettingLocation = 0x302E;
                    GPSConfigLocation = 0x353E;
                    IdleSpeedLocation = 0x43E8;
                    InGearLimitLocation = 0x03C6;
                    MAFMissingDTCLocation = 0x7A60;
                    PostCatO2HeaterALocation = 0x3BD2;
                    PostCatO2HeaterBLocation = 0x3BE0;
                    PostCatO2SignalALocation = 0x3B9A;
                    PostCatO2SignalBLocation = 0x3BA8;
                    PostCatO2VoltageALocation = 0x3C18;
                    PostCatO2VoltageBLocation = 0x3C26;
                    SMGCanNoSigDTC = 0x39A2;
                    SMGCanTimeoutDTC = 0x3A58;
                    SMGNoMILDTC = 0x3B38;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4172;
                    SteadyStateLocation = 0x08CC;
                    VMAXLocation = 0x6EBC;
                    WarmUpLocation = 0x5460;
                    break;
                // Sets no CatProtection, ClutchSwitchConfig, CruiseEnable, EGTOn, GPSConfig or
                // WarmUp offset, so those stay 0 and count as not found for this version.
                case "211322001101":
                    AlphaNLocation = 0x604A;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x419E;
                    DTC105Location = 0x7884;
                    DriverDTC = 0x3BEE;
                    DynoLimitLocation = 0x0074;
                    EGTDisableLocation = 0x5E70;
                    FanSettingLocation = 0x302E;
                    IdleSpeedLocation = 0x43E6;
                    InGearLimitLocation = 0x03C6;
                    MAFMissingDTCLocation = 0x7A60;
                    PostCatO2HeaterALocation = 0x3BD2;
                    PostCatO2HeaterBLocation = 0x3BE0;
                    PostCatO2SignalALocation = 0x3B9A;
                    PostCatO2SignalBLocation = 0x3BA8;
                    PostCatO2VoltageALocation = 0x3C18;
                    PostCatO2VoltageBLocation = 0x3C26;
                    SMGCanNoSigDTC = 0x39A2;
                    SMGCanTimeoutDTC = 0x3A58;
                    SMGNoMILDTC = 0x3B38;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4174;
                    SteadyStateLocation = 0x08CC;
                    VMAXLocation = 0x6EDC;
                    break;
                // These two versions set only the twelve entries below (DTC105, DriverDTC,
                // MAFMissing, the six post-cat O2 entries and the three SMG entries). Every table
                // offset stays 0.
                case "211322001301":
                case "211322002401":
                    DTC105Location = 0x7884;
                    DriverDTC = 0x3BEE;
                    MAFMissingDTCLocation = 0x7A60;
                    PostCatO2HeaterALocation = 0x3BD2;
                    PostCatO2HeaterBLocation = 0x3BE0;
                    PostCatO2SignalALocation = 0x3B9A;
                    PostCatO2SignalBLocation = 0x3BA8;
                    PostCatO2VoltageALocation = 0x3C18;
                    PostCatO2VoltageBLocation = 0x3C26;
                    SMGCanNoSigDTC = 0x39A2;
                    SMGCanTimeoutDTC = 0x3A58;
                    SMGNoMILDTC = 0x3B38;
                    break;
                // Sets the table offsets but none of the DTC105, DriverDTC, MAFMissing, post-cat
                // O2 or SMG entries, so those stay 0 for this version.
                case "211322001401":
                    AlphaNLocation = 0x604A;
                    CatProtectionLocation = 0x004C;
                    ClutchSwitchConfigLocation = 0x4028;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x419E;
                    CruiseEnable = 0x4294;
                    DynoLimitLocation = 0x0076;
                    EGTDisableLocation = 0x5E70;
                    EGTOnLocation = 0x004E;
                    FanSettingLocation = 0x302E;
                    GPSConfigLocation = 0x353E;
                    IdleSpeedLocation = 0x43EC;
                    InGearLimitLocation = 0x03C8;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4174;
                    SteadyStateLocation = 0x08CE;
                    VMAXLocation = 0x6EDC;
                    WarmUpLocation = 0x5454;
                    break;
                // Matches 211322001401 in most tables and adds the fault entries. AlphaN,
                // EGTDisable, GPSConfig, InGearLimit, SteadyState and VMAX differ, for example
                // AlphaN 0x604A becomes 0x605A and VMAX 0x6EDC becomes 0x6F12.
                case "211322001501":
                    AlphaNLocation = 0x605A;
                    CatProtectionLocation = 0x004C;
                    ClutchSwitchConfigLocation = 0x4028;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x419E;
                    CruiseEnable = 0x4294;
                    DTC105Location = 0x7884;
                    DriverDTC = 0x3BEE;
                    DynoLimitLocation = 0x0076;
                    EGTDisableLocation = 0x5E80;
                    EGTOnLocation = 0x004E;
                    FanSettingLocation = 0x302E;
                    GPSConfigLocation = 0x35C6;
                    IdleSpeedLocation = 0x43EC;
                    InGearLimitLocation = 0x03CA;
                    MAFMissingDTCLocation = 0x7A60;
                    PostCatO2HeaterALocation = 0x3BD2;
                    PostCatO2HeaterBLocation = 0x3BE0;
                    PostCatO2SignalALocation = 0x3B9A;
                    PostCatO2SignalBLocation = 0x3BA8;
                    PostCatO2VoltageALocation = 0x3C18;
                    PostCatO2VoltageBLocation = 0x3C26;
                    SMGCanNoSigDTC = 0x39A2;
                    SMGCanTimeoutDTC = 0x3A58;
                    SMGNoMILDTC = 0x3B38;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4174;
                    SteadyStateLocation = 0x08D0;
                    VMAXLocation = 0x6F12;
                    WarmUpLocation = 0x5454;
                    break;
                case "211322001701":
                case "211322002101":
                    AlphaNLocation = 0x6018;
                    CatProtectionLocation = 0x004C;
                    ClutchSwitchConfigLocation = 0x4028;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x419E;
                    CruiseEnable = 0x4294;
                    DTC105Location = 0x7884;
                    DriverDTC = 0x3BEE;
                    DynoLimitLocation = 0x0076;
                    EGTDisableLocation = 0x5E3E;
                    EGTOnLocation = 0x004E;
                    FanSettingLocation = 0x2F78;
                    GPSConfigLocation = 0x35AE;
                    IdleSpeedLocation = 0x43EC;
                    InGearLimitLocation = 0x03CA;
                    MAFMissingDTCLocation = 0x7A60;
                    PostCatO2HeaterALocation = 0x3BD2;
                    PostCatO2HeaterBLocation = 0x3BE0;
                    PostCatO2SignalALocation = 0x3B9A;
                    PostCatO2SignalBLocation = 0x3BA8;
                    PostCatO2VoltageALocation = 0x3C18;
                    PostCatO2VoltageBLocation = 0x3C26;
                    SMGCanNoSigDTC = 0x39A2;
                    SMGCanTimeoutDTC = 0x3A58;
                    SMGNoMILDTC = 0x3B38;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4174;
                    SteadyStateLocation = 0x08D2;
                    VMAXLocation = 0x6EE2;
                    WarmUpLocation = 0x5370;
                    break;
                // Identical to the 211322001701 and 211322002101 block except GPSConfigLocation,
                // which is 0x35DA here instead of 0x35AE.
                case "211322002601":
                case "211322002801":
                    AlphaNLocation = 0x6018;
                    CatProtectionLocation = 0x004C;
                    ClutchSwitchConfigLocation = 0x4028;
                    ComfortServoLocation = 0x7F3E;
                    ComfortThrottleLocation = 0x419E;
                    CruiseEnable = 0x4294;
                    DTC105Location = 0x7884;
                    DriverDTC = 0x3BEE;
                    DynoLimitLocation = 0x0076;
                    EGTDisableLocation = 0x5E3E;
                    EGTOnLocation = 0x004E;
                    FanSettingLocation = 0x2F78;
                    GPSConfigLocation = 0x35DA;
                    IdleSpeedLocation = 0x43EC;
                    InGearLimitLocation = 0x03CA;
                    MAFMissingDTCLocation = 0x7A60;
                    PostCatO2HeaterALocation = 0x3BD2;
                    PostCatO2HeaterBLocation = 0x3BE0;
                    PostCatO2SignalALocation = 0x3B9A;
                    PostCatO2SignalBLocation = 0x3BA8;
                    PostCatO2VoltageALocation = 0x3C18;
                    PostCatO2VoltageBLocation = 0x3C26;
                    SMGCanNoSigDTC = 0x39A2;
                    SMGCanTimeoutDTC = 0x3A58;
                    SMGNoMILDTC = 0x3B38;
                    SportServoLocation = 0x7F68;
                    SportThrottleLocation = 0x4174;
                    SteadyStateLocation = 0x08D2;
                    VMAXLocation = 0x6EE2;
                    WarmUpLocation = 0x5370;
                    break;
                // Its offsets run up to 0xF260, well past 0x8000. In a full read those upper
                // offsets keep their value, while the lower ones such as DriverDTC 0x634E move.
                case "211323000401":
                case "211325000301":
                case "211325000401":
                    AlphaNLocation = 0xD208;
                    CSLFlapComfortLocation = 0x223A;
                    CSLFlapDTC = 0x6164;
                    CSLFlapSportLocation = 0x2218;
                    CatProtectionLocation = 0x0076;
                    ClutchSwitchConfigLocation = 0x802A;
                    ComfortServoLocation = 0xC186;
                    ComfortThrottleLocation = 0x8252;
                    CruiseEnable = 0x9914;
                    DTC105Location = 0xF084;
                    DriverDTC = 0x634E;
                    DynoLimitLocation = 0x00A0;
                    EGTDisableLocation = 0xC556;
                    EGTOnLocation = 0x0078;
                    FanSettingLocation = 0x40F6;
                    GPSConfigLocation = 0x582E;
                    IdleSpeedLocation = 0x9A6C;
                    InGearLimitLocation = 0x03F4;
                    MAFMissingDTCLocation = 0xF260;
                    PostCatO2HeaterALocation = 0x6332;
                    PostCatO2HeaterBLocation = 0x6340;
                    PostCatO2SignalALocation = 0x62FA;
                    PostCatO2SignalBLocation = 0x6308;
                    PostCatO2VoltageALocation = 0x6378;
                    PostCatO2VoltageBLocation = 0x6386;
                    SMGCanNoSigDTC = 0x6102;
                    SMGCanTimeoutDTC = 0x61B8;
                    SMGNoMILDTC = 0x6298;
                    SportServoLocation = 0xC1B0;
                    SportThrottleLocation = 0x8228;
                    SteadyStateLocation = 0x08FA;
                    VMAXLocation = 0x92C0;
                    WarmUpLocation = 0xAC74;
                    break;
                // Shares this group's post-cat O2, SMG and DriverDTC offsets with the 211323000401
                // group, but DTC105 and MAFMissing sit 0x1000 lower (0xF084 becomes 0xE084, 0xF260
                // becomes 0xE260).
                case "211323001601":
                    AlphaNLocation = 0xA010;
                    CatProtectionLocation = 0x0076;
                    ClutchSwitchConfigLocation = 0x802A;
                    ComfortServoLocation = 0xC186;
                    ComfortThrottleLocation = 0x8252;
                    CruiseEnable = 0x95CE;
                    DTC105Location = 0xE084;
                    DriverDTC = 0x634E;
                    DynoLimitLocation = 0x00A0;
                    EGTDisableLocation = 0xCBA6;
                    EGTOnLocation = 0x0078;
                    FanSettingLocation = 0x40F6;
                    GPSConfigLocation = 0x582E;
                    IdleSpeedLocation = 0x9726;
                    InGearLimitLocation = 0x03F4;
                    MAFMissingDTCLocation = 0xE260;
                    PostCatO2HeaterALocation = 0x6332;
                    PostCatO2HeaterBLocation = 0x6340;
                    PostCatO2SignalALocation = 0x62FA;
                    PostCatO2SignalBLocation = 0x6308;
                    PostCatO2VoltageALocation = 0x6378;
                    PostCatO2VoltageBLocation = 0x6386;
                    SMGCanNoSigDTC = 0x6102;
                    SMGCanTimeoutDTC = 0x61B8;
                    SMGNoMILDTC = 0x6298;
                    SportServoLocation = 0xC1B0;
                    SportThrottleLocation = 0x8228;
                    SteadyStateLocation = 0x08FA;
                    VMAXLocation = 0x8FA4;
                    WarmUpLocation = 0xB074;
                    break;
                // Compared with 211323001601, the fault entries and FanSettingLocation sit 0x100
                // later (DriverDTC 0x634E becomes 0x644E, SMGCanNoSigDTC 0x6102 becomes 0x6202),
                // and several tables move by smaller steps.
                case "211323001801":
                case "211323001901":
                case "211323002001":
                case "211323002501":
                case "211323002701":
                    AlphaNLocation = 0xA010;
                    CatProtectionLocation = 0x0076;
                    ClutchSwitchConfigLocation = 0x802A;
                    ComfortServoLocation = 0xC19A;
                    ComfortThrottleLocation = 0x8252;
                    CruiseEnable = 0x95EA;
                    DTC105Location = 0xE084;
                    DriverDTC = 0x644E;
                    DynoLimitLocation = 0x00A0;
                    EGTDisableLocation = 0xCBA6;
                    EGTOnLocation = 0x0078;
                    FanSettingLocation = 0x41F6;
                    GPSConfigLocation = 0x5952;
                    IdleSpeedLocation = 0x9742;
                    InGearLimitLocation = 0x041C;
                    MAFMissingDTCLocation = 0xE260;
                    PostCatO2HeaterALocation = 0x6432;
                    PostCatO2HeaterBLocation = 0x6440;
                    PostCatO2SignalALocation = 0x63FA;
                    PostCatO2SignalBLocation = 0x6408;
                    PostCatO2VoltageALocation = 0x6478;
                    PostCatO2VoltageBLocation = 0x6486;
                    SMGCanNoSigDTC = 0x6202;
                    SMGCanTimeoutDTC = 0x62B8;
                    SMGNoMILDTC = 0x6398;
                    SportServoLocation = 0xC1C4;
                    SportThrottleLocation = 0x8228;
                    SteadyStateLocation = 0x0924;
                    VMAXLocation = 0x8FA4;
                    WarmUpLocation = 0xB076;
                    break;
            }

            if (IsFullRead)
            {
                // A full read holds the partial read's two halves elsewhere. MSS54 (211322, 524288
                // bytes): the first half moves by 0x48000, the second by 0x4000. MSS54HP (1048576
                // bytes): the first half moves by 0x88000, the second stays.
                bool isMSS54 = DMEVersionStatic.StartsWith("211322");
                // Reflection covers every offset field without listing them, so any public field
                // added to the class is shifted too.
                foreach (FieldInfo location in GetType().GetFields())
                {
                    // GetValue returns the int boxed, and the cast unboxes it. The cast throws
                    // InvalidCastException for a field of any other type.
                    int partial = (int)location.GetValue(this);
                    // 0 means not found and must stay 0. Otherwise it would become 0x48000 or
                    // 0x88000 and look like a real offset.
                    if (partial == 0)
                        continue;
                    // Worked examples for MSS54: DriverDTC 0x3BEE is below 0x4000, so it becomes
                    // 0x3BEE + 0x48000 = 0x4BBEE, and DTC105 0x7884 becomes 0x7884 + 0x4000 =
                    // 0xB884. For the other family, 0x634E becomes 0x8E34E, while 0xC186 stays as
                    // it is. A value of exactly 0x4000 or 0x8000 takes the upper-half rule.
                    if (isMSS54)
                        location.SetValue(this, partial + (partial < 0x4000 ? 0x48000 : 0x4000));
                    else
                        location.SetValue(this, partial + (partial < 0x8000 ? 0x88000 : 0));
                }
            }
        }
    }
}
