/*
 * Declares the state MainWindow's handlers share: the loaded read as bytes and as hex text,
 * per-option offsets, status strings, licensing values, the table values Apply Changes writes, and
 * the named controls those handlers read and set. Nothing here runs code. Each field holds its
 * default (false, 0 or null) until a load or licensing step assigns it, and several initialisers
 * only restate that default. The GetDMEInfoClass, SetLocationsClass and RemapParameterClass
 * helpers are created together with the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;



namespace MSS54X_Binary_Modificaton_Tool
{
    public partial class MainWindow : Window
    {
        //Initialize
        public bool IsFileLoaded;
        /// <summary>
        /// Raw bytes of the loaded read. SetLocationsClass offsets count bytes, and a hex text of
        /// these bytes holds byte n at characters 2n and 2n+1. For example, offset 0x3BEE starts at
        /// character 0x77DC.
        /// </summary>
        public byte[] BinaryFile;
        public string FilePath;
        public string BinaryFileInHex;
        public string BinaryFileInHexKessV2; //For reading the VIN from the DME
        public string DMESize; //Binary size from reading the DME. Used for example, to determine MSS52 v MSS54. And MSS54 Chassis.
        public string DMEVersionStatic = null; //Used instead of CheckDMEVersion() function to determine the DME version.
        /// <summary>
        /// These offsets default to 0, the value SetLocationsClass treats as not found. They are
        /// separate from that class's members of the same names (WarmUpLocation,
        /// ComfortThrottleLocation, DynoLimitLocation, InGearLimitLocation), so a value set in one
        /// is not seen in the other.
        /// </summary>
        public int WarmUpLocation = 0;
        public int ComfortThrottleLocation = 0;
        public int SportThrottleLocation = 0;
        public int DynoLimitLocation = 0;
        public int InGearLimitLocation = 0;
        public string DynoLimitSetting; //1 = 5600, 2 = 7150, 3 = 7450
        public string ShiftLightStatus; //To check if the sportmode memory has been enabled by the user.
        public int ShiftLightLocation = 0; //Set location based on DME (cannot perform bulk operation like with above.)
        public int SportMemoryLocation = 0; //Location is different depending on variant!
        public int SMGInertiaLocation = 0;
        public int CSLShiftLocation = 0; //Location for CSL shift light layout.
        public int ColdStartLocation = 0;
        public string StandardColdStart; //To Check if cold start is enabled for de-cat removal.
        public string IgnitionTimingOriginal; //To check if it's first time enabling enhanced idle.
        public int FuelCutDelayLocation = 0;
        public int IgnitionTimingLocation = 0;
        public int SAPDeleteLocation = 0;
        public int CatEfficiencyString1Location = 0; //Location for catalyst efficiency string (First string location)
        public int CatEfficiencyString2Location = 0; //Location for catalyst efficiency string (Second string location)
        public int EWSLocation = 0; //EWS Location
        public string FinalDriveStatus; //To determine the current SMG FD value.
        public int FinalDriveLocation = 0;
        public int IATMapLocation = 0;

        //Is program licensed?
        public bool IsProgramLicensed;
        /// <summary>
        /// IsProgramLicensed and IsLicenseTypeMultiVer both start false, so each new window begins
        /// in the unlicensed state until something sets them.
        /// </summary>
        public bool IsLicenseTypeMultiVer;
        /// <summary>
        /// The window's own copy of the machine id. RemapLicenseRequest does not read this field;
        /// it calls MainWindow.GetMachineGUID itself.
        /// </summary>
        public string MachineGUID;
        public string IATMapSettings = null;

        //License calculator.
        public string LicenseReg;

        //Function Complete checks.
        /* Certain functions will not be allowed to be mapped if already modified, or not enough space, or requires too
         * much user discretion to be generic. Example: Can't remap front O2 Disable & rear O2 Disable together as a checksum must be calc'd after each tweak. */
        //Value True: The function has already been mapped (user cannot modify)
        //False: The function hasn't been modified (can use the file pre-remap).
        public bool PostCatO2HeaterADisabled;
        /// <summary>
        /// There is one flag for each post-cat O2 entry, with the A and B sides kept apart. Each
        /// matches, by name, one of the six PostCatO2 Location members of SetLocationsClass.
        /// </summary>
        public bool PostCatO2HeaterBDisabled;
        public bool PostCatO2SignalADisabled;
        public bool PostCatO2SignalBDisabled;
        public bool PostCatO2VoltageADisabled;
        public bool PostCatO2VoltageBDisabled;

        //Market Type
        public bool IsUSStage1 = false;
        /// <summary>
        /// Three independent flags, all false at start. Nothing in the declarations stops more than
        /// one of them from being true at the same time.
        /// </summary>
        public bool IsUSStage2 = false;
        public bool IsEuro = false;

        //Check if Option YK has been licensed.
        public string CheckforOptionYKey = null;

        //Option Y Bytes
        public string OptionYKey = null;

        //Licensing
        public string TransactionID; //Document this in the Logbook.
        public string TransactionIDDecoded; //Decoded on each use.

        //Option X and Y will either be blank or be a lot of nops.
        public string LicensedVersionOptionX; //Will be blank if not licensed. OptionXKey, OptionYKey
        public string LicensedVersionOptionY; //Will be blank if not licensed. OptionXKey, OptionYKey

        //Beta Version
        public string Keyword; //Keyword to encrypt the T_ID (Transaction ID)

        //Is DME Remapped?
        //If DME has been remapped, Conversion Factor needs to be changed and disable certain functions. (To prevent mistakes).
        public bool RemapFlag = false; //Set to false by default. Since we don't want to have to check the ECU is remapped for every remap function.
        public bool RemapLicensed; //Remap Key lines should be zeroed-out when device is reset, meaning this flag will be automatically reset upon app restart, but not device restart.

        //Counter for licensing application.
        public int Counter;

        public string FuelCutDelayStatus;
        public int IntDMEErrLocation = 0;
        public string IntDMEErrState;
        public string slave;
        public string master;
        public string partial;
        public string fullbin;
        public string Region;
        public string DTC105State;
        public int EWSEnabled;
        public int EWSDisabled;
        public string SAPStatus;
        public string WarmUpStatus; //The read's own warm-up LED layout, restored by unchecking CSLShiftingCBX.
        public bool WasKessV2Read = false;

        //Read's details and the option tables' locations, filled by BrowseButton_Click.
        GetDMEInfoClass DMEInfo = new GetDMEInfoClass();
        /// <summary>
        /// Its members keep their values between calls to SetParameterLocations. Each call writes
        /// only the members its version case lists, and for a full read it shifts every non-zero
        /// member, including values left over from an earlier call.
        /// </summary>
        SetLocationsClass SetLocations = new SetLocationsClass();

        //Remap and backfire settings, chosen with RemapTypeComboBox / BackfireComboBox.
        RemapParameterClass Remap = new RemapParameterClass();
        /// <summary>
        /// RemapType and BackfireType are public strings, while Remap itself is private. Other
        /// classes can therefore read the chosen names but not the parameter object.
        /// </summary>
        public string RemapType;
        public string BackfireType;

        //Table values as written by Apply Changes: the read's own bytes, then the sliders' values.
        public string Seg0Hex, Seg1Hex, Seg2Hex, Seg3Hex, Seg4Hex, Seg5Hex, Seg6Hex;
        /// <summary>
        /// Ten values for each throttle table, numbered 1 to 10 like ComfortSlider1 to 10 and
        /// SportSlider1 to 10 and their boxes.
        /// </summary>
        public string Comfort1Hex, Comfort2Hex, Comfort3Hex, Comfort4Hex, Comfort5Hex, Comfort6Hex, Comfort7Hex, Comfort8Hex, Comfort9Hex, Comfort10Hex;
        public string Sport1Hex, Sport2Hex, Sport3Hex, Sport4Hex, Sport5Hex, Sport6Hex, Sport7Hex, Sport8Hex, Sport9Hex, Sport10Hex;
        /// <summary>
        /// The servotronic tables also have ten cells each, matching ComfortServoSlider1 to 10 and
        /// SportServoSlider1 to 10 by number.
        /// </summary>
        public string ComfortServo1Hex, ComfortServo2Hex, ComfortServo3Hex, ComfortServo4Hex, ComfortServo5Hex, ComfortServo6Hex, ComfortServo7Hex, ComfortServo8Hex, ComfortServo9Hex, ComfortServo10Hex;
        public string SportServo1Hex, SportServo2Hex, SportServo3Hex, SportServo4Hex, SportServo5Hex, SportServo6Hex, SportServo7Hex, SportServo8Hex, SportServo9Hex, SportServo10Hex;
        /// <summary>
        /// The flap tables have eight cells each, matching FlapControlComfortSlider1 to 8 and
        /// FlapControlSportSlider1 to 8.
        /// </summary>
        public string FlapComfort1Hex, FlapComfort2Hex, FlapComfort3Hex, FlapComfort4Hex, FlapComfort5Hex, FlapComfort6Hex, FlapComfort7Hex, FlapComfort8Hex;
        public string FlapSport1Hex, FlapSport2Hex, FlapSport3Hex, FlapSport4Hex, FlapSport5Hex, FlapSport6Hex, FlapSport7Hex, FlapSport8Hex;

        //Named controls
        internal MenuItem GenerateRemapLicenseMenu;
        internal Button Browse;
        internal TextBox FileNameBox;
        internal Label BinaryVersion;
        internal TextBox TransmissionBox;
        internal TextBox ChassisBox;
        internal TextBox DMETypeBox;
        internal Button SaveFileButton;
        internal Button ApplyChanges;
        internal TextBox DMEVersionBox;
        internal TextBox ReadTypeBox;
        internal Button ReloadAppButton;
        internal CheckBox AlphaNCBX;
        internal ComboBox IATSwapComboBox;
        internal CheckBox CruiseEnableCBX;
        internal CheckBox NoVMAXCBX;
        internal CheckBox SMGInertiaCBX;
        internal CheckBox NoO2CBX;
        internal CheckBox NoColdStartCBX;
        internal CheckBox EnableBurbleCBX;
        internal CheckBox NoSAPCBX;
        internal CheckBox EWSDeleteCBX;
        internal CheckBox CSLFlapCBX;
        internal CheckBox CSLShiftingCBX;
        internal ComboBox ShiftLightComboBox;
        internal ComboBox SportMemComboBox;
        internal ComboBox DynoRevComboBox;
        internal ComboBox InGearRevComboBox;
        internal ComboBox TransmissionSwapComboBox;
        internal ComboBox SMGFinalDriveSwapComboBox;
        internal ComboBox MAPSwapComboBox;
        /// <summary>
        /// The segment sliders are declared from 6 down to 0. Declaration order means nothing here;
        /// only the shared number links a slider, its box and its Seg hex field.
        /// </summary>
        internal Slider ClusterSeg6Slider;
        internal Slider ClusterSeg5Slider;
        internal Slider ClusterSeg4Slider;
        internal Slider ClusterSeg3Slider;
        internal Slider ClusterSeg2Slider;
        internal Slider ClusterSeg1Slider;
        internal Slider ClusterSeg0Slider;
        internal TextBox Seg6Box;
        internal TextBox Seg5Box;
        internal TextBox Seg4Box;
        internal TextBox Seg3Box;
        internal TextBox Seg2Box;
        internal TextBox Seg1Box;
        internal TextBox Seg0Box;
        internal CheckBox DisableCatProtectionCBX;
        internal CheckBox DisableEGTCBX;
        internal CheckBox RearO2DeleteCBX;
        internal CheckBox IntDME151CBX;
        internal CheckBox MotorsportStatDTC;
        internal ComboBox EGTCatProtectionComboBox;
        internal CheckBox GPSDisableCBX;
        internal ComboBox IdleSpeedComboBox;
        internal ComboBox ClutchSwitchComboBox;
        internal Label Electric_Fan_Tweaks;
        internal ComboBox AuxFanComboBox;
        internal CheckBox RemapCBX;
        internal ComboBox RemapTypeComboBox;
        internal Image image;
        internal TextBlock textBlock;
        internal CheckBox BackfireCBX;
        internal ComboBox BackfireComboBox;
        /// <summary>
        /// Each flap slider has the box with the same number. Comfort and sport sets are declared
        /// separately, eight of each.
        /// </summary>
        internal Slider FlapControlComfortSlider1;
        internal Slider FlapControlComfortSlider2;
        internal Slider FlapControlComfortSlider3;
        internal Slider FlapControlComfortSlider4;
        internal Slider FlapControlComfortSlider5;
        internal Slider FlapControlComfortSlider6;
        internal Slider FlapControlComfortSlider7;
        internal Slider FlapControlComfortSlider8;
        internal TextBox FlapControlComfortBox1;
        internal TextBox FlapControlComfortBox2;
        internal TextBox FlapControlComfortBox3;
        internal TextBox FlapControlComfortBox4;
        internal TextBox FlapControlComfortBox5;
        internal TextBox FlapControlComfortBox6;
        internal TextBox FlapControlComfortBox7;
        internal TextBox FlapControlComfortBox8;
        internal Slider FlapControlSportSlider1;
        internal Slider FlapControlSportSlider2;
        internal Slider FlapControlSportSlider3;
        internal Slider FlapControlSportSlider4;
        internal Slider FlapControlSportSlider5;
        internal Slider FlapControlSportSlider6;
        internal Slider FlapControlSportSlider7;
        internal Slider FlapControlSportSlider8;
        internal TextBox FlapControlSportBox1;
        internal TextBox FlapControlSportBox2;
        internal TextBox FlapControlSportBox3;
        internal TextBox FlapControlSportBox4;
        internal TextBox FlapControlSportBox5;
        internal TextBox FlapControlSportBox6;
        internal TextBox FlapControlSportBox7;
        internal TextBox FlapControlSportBox8;
        /// <summary>
        /// Each throttle slider has the box with the same number, ten comfort and ten sport.
        /// </summary>
        internal Slider ComfortSlider1;
        internal Slider ComfortSlider2;
        internal Slider ComfortSlider3;
        internal Slider ComfortSlider4;
        internal Slider ComfortSlider5;
        internal Slider ComfortSlider6;
        internal Slider ComfortSlider7;
        internal Slider ComfortSlider8;
        internal Slider ComfortSlider9;
        internal Slider ComfortSlider10;
        internal TextBox ComfortBox1;
        internal TextBox ComfortBox2;
        internal TextBox ComfortBox3;
        internal TextBox ComfortBox4;
        internal TextBox ComfortBox5;
        internal TextBox ComfortBox6;
        internal TextBox ComfortBox7;
        internal TextBox ComfortBox8;
        internal TextBox ComfortBox9;
        internal TextBox ComfortBox10;
        internal Slider SportSlider1;
        internal Slider SportSlider2;
        internal Slider SportSlider3;
        internal Slider SportSlider4;
        internal Slider SportSlider5;
        internal Slider SportSlider6;
        internal Slider SportSlider7;
        internal Slider SportSlider8;
        internal Slider SportSlider9;
        internal Slider SportSlider10;
        internal TextBox SportBox1;
        internal TextBox SportBox2;
        internal TextBox SportBox3;
        internal TextBox SportBox4;
        internal TextBox SportBox5;
        internal TextBox SportBox6;
        internal TextBox SportBox7;
        internal TextBox SportBox8;
        internal TextBox SportBox9;
        internal TextBox SportBox10;
        /// <summary>
        /// Each servotronic table's tab field comes just before its ten sliders and ten boxes. The
        /// name ServotronicConfortTab is spelled as declared.
        /// </summary>
        internal TabItem ServotronicConfortTab;
        internal Slider ComfortServoSlider1;
        internal Slider ComfortServoSlider2;
        internal Slider ComfortServoSlider3;
        internal Slider ComfortServoSlider4;
        internal Slider ComfortServoSlider5;
        internal Slider ComfortServoSlider6;
        internal Slider ComfortServoSlider7;
        internal Slider ComfortServoSlider8;
        internal Slider ComfortServoSlider9;
        internal Slider ComfortServoSlider10;
        internal TextBox ComfortServoBox1;
        internal TextBox ComfortServoBox2;
        internal TextBox ComfortServoBox3;
        internal TextBox ComfortServoBox4;
        internal TextBox ComfortServoBox5;
        internal TextBox ComfortServoBox6;
        internal TextBox ComfortServoBox7;
        internal TextBox ComfortServoBox8;
        internal TextBox ComfortServoBox9;
        internal TextBox ComfortServoBox10;
        internal TabItem ServotronicSportTab;
        internal Slider SportServoSlider1;
        internal Slider SportServoSlider2;
        internal Slider SportServoSlider3;
        internal Slider SportServoSlider4;
        internal Slider SportServoSlider5;
        internal Slider SportServoSlider6;
        internal Slider SportServoSlider7;
        internal Slider SportServoSlider8;
        internal Slider SportServoSlider9;
        internal Slider SportServoSlider10;
        internal TextBox SportServoBox1;
        internal TextBox SportServoBox2;
        internal TextBox SportServoBox3;
        internal TextBox SportServoBox4;
        internal TextBox SportServoBox5;
        internal TextBox SportServoBox6;
        internal TextBox SportServoBox7;
        internal TextBox SportServoBox8;
        internal TextBox SportServoBox9;
        internal TextBox SportServoBox10;
        /// <summary>
        /// StatusBar lives in System.Windows.Controls.Primitives, which this file does not import,
        /// so the type is written out in full.
        /// </summary>
        internal System.Windows.Controls.Primitives.StatusBar StatusBarBox;
        internal TextBlock StatusText;
        internal TextBox RegionBox;
    }
}
