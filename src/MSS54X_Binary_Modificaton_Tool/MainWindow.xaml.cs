using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using Microsoft.Win32;

namespace MSS54X_Binary_Modificaton_Tool
{
    public partial class MainWindow : Window
    {
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent as the markup compiler generates it. The build compiles the
        /// checked-in connector (MainWindow.g.cs) instead of the generated file that holds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/MSS54X_Binary_Modificaton_Tool;component/mainwindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        public MainWindow()
        {
            InitializeComponent();

            //The disclaimer asks for Yes or No; No ends the app.
            DisclaimerClass Disclaimer = new DisclaimerClass();
            if (MessageBox.Show(Disclaimer.DisclaimerText, Disclaimer.CaptionText, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
            {
                Application.Current.Shutdown();
            }

            //No read loaded yet: the licence windows read these before one is.
            Application.Current.Properties["GlobalDMEVersion"] = "";
            Application.Current.Properties["GlobalTransmission"] = "";

            //Option lists: description, and the hex each handler writes (of the length it writes).
            ShiftLightComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("Off", "00"), new MyComboClass("On", "01"), new MyComboClass("On with sport mode", "02") };
            SportMemComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("Sport only with DSC off", "00"), new MyComboClass("Always sport", "01"), new MyComboClass("Always comfort", "02"), new MyComboClass("Button, starts in comfort", "03"), new MyComboClass("Button with memory", "04") };
            SMGFinalDriveSwapComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("3.62", "DA"), new MyComboClass("3.91", "EB"), new MyComboClass("4.10", "F6") };
            DynoRevComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("5600 rpm", "15E0"), new MyComboClass("6300 rpm", "189C"), new MyComboClass("7150 rpm", "1BEE"), new MyComboClass("7450 rpm", "1D1A") };
            InGearRevComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("7600 rpm", "1DB0"), new MyComboClass("8000 rpm", "1F40"), new MyComboClass("8200 rpm", "2008") };
            TransmissionSwapComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("6 Speed Manual", "03"), new MyComboClass("SMG II", "40") };
            IATSwapComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("M3 sensor", "003F00F8017F022E02DB036703BD03E0"), new MyComboClass("CSL sensor", "006B018A023702E8037203C403EA03FB") };
            MAPSwapComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("MAP sensor", "834000780C808340") };
            EGTCatProtectionComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("800 *C", "0320"), new MyComboClass("850 *C (stock)", "0352"), new MyComboClass("900 *C", "0384"), new MyComboClass("950 *C", "03B6") };
            IdleSpeedComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("1000/920/870/870 rpm (stock)", "03E8039803660366"), new MyComboClass("1000/950/900/900 rpm", "03E803B603840384"), new MyComboClass("1050/1000/950/950 rpm", "041A03E803B603B6") };
            ClutchSwitchComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("From vehicle speed", "00"), new MyComboClass("From gear switch", "01"), new MyComboClass("From clutch switch", "02") };
            AuxFanComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("Stock: 49-90 *C", "61627680858A001E28415364"), new MyComboClass("Earlier: 49-85 *C", "6162717B8085001E28415364") };
            RemapTypeComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("Select remap type", "0"), new MyComboClass("Mild", "1"), new MyComboClass("Advanced", "2"), new MyComboClass("Step", "3") };
            BackfireComboBox.ItemsSource = new List<MyComboClass> { new MyComboClass("Select backfire type", "0"), new MyComboClass("Type 1", "1"), new MyComboClass("Type 2", "2"), new MyComboClass("Type 3", "3") };
            RemapTypeComboBox.SelectedIndex = 0;
            BackfireComboBox.SelectedIndex = 0;

            //The placeholders' handlers enable Apply, but there is nothing to apply before a read is loaded.
            SaveFileButton.IsEnabled = false;
            ApplyChanges.IsEnabled = false;
        }

        private void BrowseButton_Click(object sender, RoutedEventArgs e)
        {
            string path = new FetchFilePathClass().FilePath();
            if (path == "")
            {
                return; //Dialog cancelled.
            }
            FilePath = path;
            BinaryFile = File.ReadAllBytes(FilePath);
            FileNameBox.Text = Path.GetFileName(FilePath);
            if (!new BinaryCheckClass().isBinaryValid(BinaryFile))
            {
                MessageBox.Show("This read looks corrupt: the engine coding and security sections that the DME holds twice do not match." + "\r\n\r\nPlease check the reader cable and read the DME again before modifying or flashing it.");
                return;
            }

            BinaryFileInHex = new BinaryToHexConvertClass().ConvertBinaryToHex(BinaryFile);
            DMESize = DMEInfo.DMESize(BinaryFile);
            // Some readers save a partial read with its two halves the other way round: the DME type
            // text then first stands in the first half. The halves are swapped back for editing,
            // and saving returns them in the read's own order (correctChecksumsKess).
            int half = BinaryFileInHex.Length / 2;
            int typeText = FindInRead("3231313332", 0);
            WasKessV2Read = !DMEInfo.IsFullRead && typeText > 0 && typeText < half;
            if (WasKessV2Read)
            {
                BinaryFileInHexKessV2 = BinaryFileInHex;
                BinaryFileInHex = BinaryFileInHex.Substring(half) + BinaryFileInHex.Substring(0, half);
            }

            ReadTypeBox.Text = DMEInfo.ReadType;
            DMETypeBox.Text = DMEInfo.GetDMEType(BinaryFileInHex);
            if (DMEInfo.DMEType == "INVALID")
            {
                MessageBox.Show("This is not an MSS52, MSS54 or MSS54HP read.");
                return;
            }
            DMEVersionStatic = DMEInfo.GetDMEVersion(BinaryFileInHex, DMEInfo.DMEType);
            DMEVersionBox.Text = DMEVersionStatic;
            Region = DMEInfo.RegionType(BinaryFileInHex);
            RegionBox.Text = Region;
            ChassisBox.Text = DMEInfo.GetChassisType(BinaryFileInHex);
            TransmissionBox.Text = DMEInfo.GetTransmissionType(BinaryFileInHex);
            Application.Current.Properties["GlobalDMEVersion"] = DMEVersionStatic;
            Application.Current.Properties["GlobalTransmission"] = DMEInfo.TransText;

            //Where the options write: the tables by version, the rest where their patterns stand.
            SetLocations.SetParameterLocations(DMEVersionStatic, DMEInfo.IsFullRead);
            ShiftLightLocation = FindInRead("C81E06", 0);
            SportMemoryLocation = FindInRead("1E14FFFF", 0);
            IATMapLocation = FindInRead("02F0020001B00160011000C000700000", 0);
            IntDMEErrLocation = FindInRead("5A0101010101010001", -28);
            EWSLocation = FindInRead("03010064", 6);
            SAPDeleteLocation = FindInRead("02BC0028", 8);
            SMGInertiaLocation = FindInRead("FF0BFE", -2);
            CatEfficiencyString1Location = FindInRead("B201010101010100012F3328", 0);
            CatEfficiencyString2Location = FindInRead("B30101010101010001303428", 0);
            ColdStartLocation = DMEVersionStatic == "211322000701" ? 0 : FindInRead("000106", -2); //0701 holds this pattern twice.
            CSLShiftLocation = SetLocations.WarmUpLocation * 2;
            if (ColdStartLocation != 0)
            {
                StandardColdStart = BinaryFileInHex.Substring(ColdStartLocation, 2);
            }
            if (SAPDeleteLocation != 0)
            {
                SAPStatus = BinaryFileInHex.Substring(SAPDeleteLocation, 12);
            }
            if (IntDMEErrLocation != 0)
            {
                IntDMEErrState = BinaryFileInHex.Substring(IntDMEErrLocation + 24, 2);
            }

            SetLicenseState();
            //Only the remap types whose data RemapParameterClass derives for the read's region: US the Mild and Advanced stages, Europe the Step; other regions none.
            string[] remapTypes = Region == "US" ? new[] { "0", "1", "2" } : Region == "Europe" ? new[] { "0", "3" } : new[] { "0" };
            RemapTypeComboBox.ItemsSource = ((List<MyComboClass>)RemapTypeComboBox.ItemsSource).Where(t => remapTypes.Contains(t.MyHex)).ToList();
            RemapTypeComboBox.SelectedIndex = 0;
            RemapType = ((MyComboClass)RemapTypeComboBox.SelectedItem).MyHex;
            Remap.EvolveRemap(DMEVersionStatic, Region, RemapType);

            //The read's own tables on the sliders; Apply writes them back unchanged until one moves.
            Slider[] comfortSliders = new[] { ComfortSlider1, ComfortSlider2, ComfortSlider3, ComfortSlider4, ComfortSlider5, ComfortSlider6, ComfortSlider7, ComfortSlider8, ComfortSlider9, ComfortSlider10 };
            Slider[] sportSliders = new[] { SportSlider1, SportSlider2, SportSlider3, SportSlider4, SportSlider5, SportSlider6, SportSlider7, SportSlider8, SportSlider9, SportSlider10 };
            Slider[] comfortServoSliders = new[] { ComfortServoSlider1, ComfortServoSlider2, ComfortServoSlider3, ComfortServoSlider4, ComfortServoSlider5, ComfortServoSlider6, ComfortServoSlider7, ComfortServoSlider8, ComfortServoSlider9, ComfortServoSlider10 };
            Slider[] sportServoSliders = new[] { SportServoSlider1, SportServoSlider2, SportServoSlider3, SportServoSlider4, SportServoSlider5, SportServoSlider6, SportServoSlider7, SportServoSlider8, SportServoSlider9, SportServoSlider10 };
            Slider[] flapComfortSliders = new[] { FlapControlComfortSlider1, FlapControlComfortSlider2, FlapControlComfortSlider3, FlapControlComfortSlider4, FlapControlComfortSlider5, FlapControlComfortSlider6, FlapControlComfortSlider7, FlapControlComfortSlider8 };
            Slider[] flapSportSliders = new[] { FlapControlSportSlider1, FlapControlSportSlider2, FlapControlSportSlider3, FlapControlSportSlider4, FlapControlSportSlider5, FlapControlSportSlider6, FlapControlSportSlider7, FlapControlSportSlider8 };
            if (SetLocations.WarmUpLocation != 0)
            {
                WarmUpStatus = BinaryFileInHex.Substring(CSLShiftLocation, 14);
                string[] values = ShowTable(ClusterSegSliders, WarmUpStatus, 2, raw => raw - 48);
                Seg0Hex = values[0]; Seg1Hex = values[1]; Seg2Hex = values[2]; Seg3Hex = values[3]; Seg4Hex = values[4]; Seg5Hex = values[5]; Seg6Hex = values[6];
            }
            if (SetLocations.ComfortThrottleLocation != 0)
            {
                string[] values = ShowTable(comfortSliders, BinaryFileInHex.Substring(SetLocations.ComfortThrottleLocation * 2 + 44, 40), 4, raw => raw / 10.0);
                Comfort1Hex = values[0]; Comfort2Hex = values[1]; Comfort3Hex = values[2]; Comfort4Hex = values[3]; Comfort5Hex = values[4]; Comfort6Hex = values[5]; Comfort7Hex = values[6]; Comfort8Hex = values[7]; Comfort9Hex = values[8]; Comfort10Hex = values[9];
            }
            if (SetLocations.SportThrottleLocation != 0)
            {
                string[] values = ShowTable(sportSliders, BinaryFileInHex.Substring(SetLocations.SportThrottleLocation * 2 + 44, 40), 4, raw => raw / 10.0);
                Sport1Hex = values[0]; Sport2Hex = values[1]; Sport3Hex = values[2]; Sport4Hex = values[3]; Sport5Hex = values[4]; Sport6Hex = values[5]; Sport7Hex = values[6]; Sport8Hex = values[7]; Sport9Hex = values[8]; Sport10Hex = values[9];
            }
            if (SetLocations.ComfortServoLocation != 0)
            {
                string[] values = ShowTable(comfortServoSliders, BinaryFileInHex.Substring(SetLocations.ComfortServoLocation * 2, 40), 4, raw => raw * 0.89);
                ComfortServo1Hex = values[0]; ComfortServo2Hex = values[1]; ComfortServo3Hex = values[2]; ComfortServo4Hex = values[3]; ComfortServo5Hex = values[4]; ComfortServo6Hex = values[5]; ComfortServo7Hex = values[6]; ComfortServo8Hex = values[7]; ComfortServo9Hex = values[8]; ComfortServo10Hex = values[9];
            }
            if (SetLocations.SportServoLocation != 0)
            {
                string[] values = ShowTable(sportServoSliders, BinaryFileInHex.Substring(SetLocations.SportServoLocation * 2, 40), 4, raw => raw * 0.89);
                SportServo1Hex = values[0]; SportServo2Hex = values[1]; SportServo3Hex = values[2]; SportServo4Hex = values[3]; SportServo5Hex = values[4]; SportServo6Hex = values[5]; SportServo7Hex = values[6]; SportServo8Hex = values[7]; SportServo9Hex = values[8]; SportServo10Hex = values[9];
            }
            if (SetLocations.CSLFlapComfortLocation != 0)
            {
                string[] values = ShowTable(flapComfortSliders, BinaryFileInHex.Substring(SetLocations.CSLFlapComfortLocation * 2, 32), 4, raw => raw);
                FlapComfort1Hex = values[0]; FlapComfort2Hex = values[1]; FlapComfort3Hex = values[2]; FlapComfort4Hex = values[3]; FlapComfort5Hex = values[4]; FlapComfort6Hex = values[5]; FlapComfort7Hex = values[6]; FlapComfort8Hex = values[7];
            }
            if (SetLocations.CSLFlapSportLocation != 0)
            {
                string[] values = ShowTable(flapSportSliders, BinaryFileInHex.Substring(SetLocations.CSLFlapSportLocation * 2, 32), 4, raw => raw);
                FlapSport1Hex = values[0]; FlapSport2Hex = values[1]; FlapSport3Hex = values[2]; FlapSport4Hex = values[3]; FlapSport5Hex = values[4]; FlapSport6Hex = values[5]; FlapSport7Hex = values[6]; FlapSport8Hex = values[7];
            }

            //Each option only where the places its handler writes are known for this read.
            EnableWhere(SetLocations.WarmUpLocation != 0, ClusterSegSliders);
            EnableWhere(SetLocations.WarmUpLocation != 0, CSLShiftingCBX);
            EnableWhere(SetLocations.ComfortThrottleLocation != 0, comfortSliders);
            EnableWhere(SetLocations.SportThrottleLocation != 0, sportSliders);
            EnableWhere(SetLocations.ComfortServoLocation != 0, comfortServoSliders);
            EnableWhere(SetLocations.SportServoLocation != 0, sportServoSliders);
            EnableWhere(SetLocations.CSLFlapComfortLocation != 0, flapComfortSliders);
            EnableWhere(SetLocations.CSLFlapSportLocation != 0, flapSportSliders);
            EnableWhere(SetLocations.AlphaNLocation != 0 && SetLocations.MAFMissingDTCLocation != 0, AlphaNCBX);
            EnableWhere(IATMapLocation != 0, IATSwapComboBox);
            EnableWhere(SetLocations.CruiseEnable != 0, CruiseEnableCBX);
            EnableWhere(SetLocations.VMAXLocation != 0, NoVMAXCBX);
            EnableWhere(SMGInertiaLocation != 0, SMGInertiaCBX);
            EnableWhere(CatEfficiencyString1Location != 0 && CatEfficiencyString2Location != 0, NoO2CBX);
            EnableWhere(ColdStartLocation != 0, NoColdStartCBX);
            EnableWhere(SAPDeleteLocation != 0, NoSAPCBX);
            EnableWhere(EWSLocation != 0, EWSDeleteCBX);
            EnableWhere(SetLocations.CSLFlapDTC != 0, CSLFlapCBX);
            EnableWhere(ShiftLightLocation != 0, ShiftLightComboBox, SMGFinalDriveSwapComboBox);
            EnableWhere(SportMemoryLocation != 0, SportMemComboBox);
            EnableWhere(SetLocations.DynoLimitLocation != 0, DynoRevComboBox);
            EnableWhere(SetLocations.InGearLimitLocation != 0, InGearRevComboBox);
            EnableWhere(DMEInfo.DMEType != "MSS52" && SetLocations.SMGCanTimeoutDTC != 0 && SetLocations.SMGCanNoSigDTC != 0 && SetLocations.SMGNoMILDTC != 0, TransmissionSwapComboBox);
            EnableWhere(SetLocations.MAPSensorLocation != 0 && SetLocations.DriverDTC != 0, MAPSwapComboBox);
            EnableWhere(SetLocations.CatProtectionLocation != 0, DisableCatProtectionCBX);
            EnableWhere(SetLocations.EGTDisableLocation != 0, DisableEGTCBX);
            EnableWhere(SetLocations.PostCatO2HeaterALocation != 0 && SetLocations.PostCatO2HeaterBLocation != 0 && SetLocations.PostCatO2SignalALocation != 0 && SetLocations.PostCatO2SignalBLocation != 0 && SetLocations.PostCatO2VoltageALocation != 0 && SetLocations.PostCatO2VoltageBLocation != 0, RearO2DeleteCBX);
            EnableWhere(IntDMEErrLocation != 0, IntDME151CBX);
            EnableWhere(SetLocations.DTC105Location != 0, MotorsportStatDTC);
            EnableWhere(SetLocations.EGTOnLocation != 0, EGTCatProtectionComboBox);
            EnableWhere(SetLocations.GPSConfigLocation != 0, GPSDisableCBX);
            EnableWhere(SetLocations.IdleSpeedLocation != 0, IdleSpeedComboBox);
            EnableWhere(SetLocations.ClutchSwitchConfigLocation != 0, ClutchSwitchComboBox);
            EnableWhere(SetLocations.FanSettingLocation != 0, AuxFanComboBox);
            //The remap's locations are those of a partial read of a version it is enabled for, in a region it has types for.
            EnableWhere(remapTypes.Length > 1 && RemapLicensed && Remap.RemapEnabled && !DMEInfo.IsFullRead && SetLocations.VMAXLocation != 0 && SetLocations.DynoLimitLocation != 0 && SetLocations.InGearLimitLocation != 0 && SetLocations.ComfortThrottleLocation != 0 && SetLocations.SportThrottleLocation != 0, RemapCBX, RemapTypeComboBox);
            EnableWhere(SetLocations.FuelCutLocation != 0 && SetLocations.SteadyStateLocation != 0, BackfireCBX);

            IsFileLoaded = true;
            Browse.IsEnabled = false; //Reload starts over with another read.
            SaveFileButton.IsEnabled = false;
            ApplyChanges.IsEnabled = true;
            StatusText.Text = "Loaded " + FileNameBox.Text + " (" + DMEInfo.DMEType + " " + DMEVersionStatic + ")" + (IsProgramLicensed ? "" : ": not licensed for this read, so it cannot be saved");
        }

        /// <summary>
        /// Character offset where a pattern first stands on a byte boundary in the read, moved by
        /// shift; 0 (not found) where it stands nowhere.
        /// </summary>
        int FindInRead(string pattern, int shift)
        {
            int at = BinaryFileInHex.IndexOf(pattern);
            while (at % 2 == 1)
            {
                at = BinaryFileInHex.IndexOf(pattern, at + 1);
            }
            return at < 0 ? 0 : at + shift;
        }

        Slider[] ClusterSegSliders => new[] { ClusterSeg0Slider, ClusterSeg1Slider, ClusterSeg2Slider, ClusterSeg3Slider, ClusterSeg4Slider, ClusterSeg5Slider, ClusterSeg6Slider };

        /// <summary>
        /// Puts a table (hex, size characters a value) on its sliders, slider = toSlider(value), and
        /// returns the table's values as hex. A slider whose value does not change raises no
        /// ValueChanged, so its handler is run here to show the value in its box.
        /// </summary>
        string[] ShowTable(Slider[] sliders, string table, int size, Func<int, double> toSlider)
        {
            string[] values = new string[sliders.Length];
            for (int i = 0; i < sliders.Length; i++)
            {
                values[i] = table.Substring(i * size, size);
                double value = toSlider(Convert.ToInt32(values[i], 16));
                if (sliders[i].Value == value)
                {
                    sliders[i].RaiseEvent(new RoutedPropertyChangedEventArgs<double>(value, value, RangeBase.ValueChangedEvent));
                }
                sliders[i].Value = value;
            }
            return values;
        }

        void EnableWhere(bool known, params Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.IsEnabled = known;
            }
        }

        private void SaveFileButton_Click(object sender, RoutedEventArgs e)
        {
            //The licence check: nothing is saved for a read this PC is not licensed for.
            if (IsProgramLicensed == false)
            {
                MessageBox.Show("This read is not licensed on this PC, so the modified file cannot be saved." + "\r\n\r\nPlease generate a license request (License > Generate request) and activate the key you receive (License > Activate).");
                return;
            }

            byte[] ModifiedFile = new HexToBinaryClass().ConvertHexToBinary(BinaryFileInHex);
            CheckSumClass CheckSums = new CheckSumClass();
            if (WasKessV2Read)
            {
                ModifiedFile = CheckSums.correctChecksumsKess(ModifiedFile, DMESize, DMEInfo.DMEType);
            }
            else
            {
                ModifiedFile = CheckSums.correctChecksums(ModifiedFile, DMESize, DMEInfo.DMEType);
            }

            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.DefaultExt = (@"*.bin");
            saveDlg.Filter = (@"MSS52/MSS54 Binary |*.bin");
            saveDlg.InitialDirectory = Path.GetDirectoryName(FilePath);
            saveDlg.FileName = Path.GetFileNameWithoutExtension(FilePath) + "_modified.bin";
            if (saveDlg.ShowDialog() != true)
            {
                return;
            }
            File.WriteAllBytes(saveDlg.FileName, ModifiedFile);
            StatusText.Text = "Saved " + saveDlg.FileName + " with corrected checksums";
        }

        /// <summary>
        /// Writes the user's values and any licensed remap or pop settings into BinaryFileInHex,
        /// the loaded file held as a hex string with two characters per byte. A byte offset N
        /// therefore starts at character N * 2, and a run of B bytes spans B * 2 characters.
        /// </summary>
        void ApplyChangesButton(object sender, RoutedEventArgs e)
        {
            // Apply is switched off and Save switched on before any patching, so one press of
            // Apply patches the string once. Pressing it again would write the same regions a
            // second time.
            SaveFileButton.IsEnabled = true;
            ApplyChanges.IsEnabled = false;

            //Fixed parameters. Values are the same for all units. Set during construction of file.
            //Cold Start and Service parameters
            if (SetLocations.WarmUpLocation != 0)
            {
                // Each patch is a Remove followed by an Insert at the same index. The file length
                // stays the same only while the inserted text is as long as the removed text. Here
                // 14 characters is 7 bytes, so the seven Seg strings must join to exactly 14
                // characters, or every later offset shifts. Remove throws
                // ArgumentOutOfRangeException if the index plus the count runs past the end of the
                // string.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.WarmUpLocation * 2, 14).Insert(SetLocations.WarmUpLocation * 2, (Seg0Hex + Seg1Hex + Seg2Hex + Seg3Hex + Seg4Hex + Seg5Hex + Seg6Hex));
            }
            //Display Sport & Comfort throttle maps. Not displayed when remap installed. Throttle maps part of remap installation
            if (SetLocations.ComfortThrottleLocation != 0 && RemapFlag == false)
            {
                // A zero location counts as "not found in this file", so the patch is skipped.
                // While a remap is flagged, the user's throttle values are not written, because
                // the remap branches below write their own throttle maps. The first 44 characters
                // (22 bytes) of the table are skipped, and 40 characters (20 bytes) are replaced
                // by the ten 4-character Comfort values.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert(SetLocations.ComfortThrottleLocation * 2 + 44, (Comfort1Hex + Comfort2Hex + Comfort3Hex + Comfort4Hex + Comfort5Hex + Comfort6Hex + Comfort7Hex + Comfort8Hex + Comfort9Hex + Comfort10Hex));
            }
            // Same layout as the comfort map: skip 22 bytes, then write 20 bytes from ten
            // 4-character values.
            if (SetLocations.SportThrottleLocation != 0 && RemapFlag == false)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SportThrottleLocation * 2 + 44, 40).Insert(SetLocations.SportThrottleLocation * 2 + 44, (Sport1Hex + Sport2Hex + Sport3Hex + Sport4Hex + Sport5Hex + Sport6Hex + Sport7Hex + Sport8Hex + Sport9Hex + Sport10Hex));
            }
            // No offset is added here, unlike the throttle maps. The ten servo values must join to
            // exactly 40 characters.
            if (SetLocations.ComfortServoLocation != 0)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.ComfortServoLocation * 2, 40).Insert(SetLocations.ComfortServoLocation * 2, (ComfortServo1Hex + ComfortServo2Hex + ComfortServo3Hex + ComfortServo4Hex + ComfortServo5Hex + ComfortServo6Hex + ComfortServo7Hex + ComfortServo8Hex + ComfortServo9Hex + ComfortServo10Hex));
            }
            // Same layout as the comfort servo table: 40 characters from ten values.
            if (SetLocations.SportServoLocation != 0)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SportServoLocation * 2, 40).Insert(SetLocations.SportServoLocation * 2, (SportServo1Hex + SportServo2Hex + SportServo3Hex + SportServo4Hex + SportServo5Hex + SportServo6Hex + SportServo7Hex + SportServo8Hex + SportServo9Hex + SportServo10Hex));
            }
            // Flap tables are 16 bytes (32 characters), filled from eight values of 4 characters
            // each.
            if (SetLocations.CSLFlapComfortLocation != 0)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CSLFlapComfortLocation * 2, 32).Insert(SetLocations.CSLFlapComfortLocation * 2, (FlapComfort1Hex + FlapComfort2Hex + FlapComfort3Hex + FlapComfort4Hex + FlapComfort5Hex + FlapComfort6Hex + FlapComfort7Hex + FlapComfort8Hex));
            }
            // Same layout as the comfort flap table.
            if (SetLocations.CSLFlapSportLocation != 0)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CSLFlapSportLocation * 2, 32).Insert(SetLocations.CSLFlapSportLocation * 2, (FlapSport1Hex + FlapSport2Hex + FlapSport3Hex + FlapSport4Hex + FlapSport5Hex + FlapSport6Hex + FlapSport7Hex + FlapSport8Hex));
            }

            //Remap: Step. <THIS IS NOT A ONE SIZE FITS ALL>
            if (RemapFlag == true && RemapLicensed == true && RemapType == "3")
            {
                //This set of parameters should only be used with MSS52 or MSS54 with non E91 ECU's and barome gauge dependant fuel calculations setting 28/40

                //Full Load - Theoretically equivalent of Wide Open Throttle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation0, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation0, Remap.WOTFuelParameter);
                // Remap locations are passed to Remove and Insert without the * 2 used for
                // SetLocations, so they must already be character indices in the hex string. The
                // same WOT fuel string is written at all three locations.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation1, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation1, Remap.WOTFuelParameter);
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation2, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation2, Remap.WOTFuelParameter);
                //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation0, 6).Insert(Remap.InletVanosLocation0, Remap.InletVanosParameter0); //Minimum Inlet Vanos
                // In this branch the remove counts are fixed literals. Each Parameter string must
                // have exactly that length, or the string grows or shrinks and every later
                // location lands in the wrong place.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation1, 2).Insert(Remap.InletVanosLocation1, Remap.InletVanosParameter1); //Excess Air Lambda Factor
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation2, 2).Insert(Remap.InletVanosLocation2, Remap.InletVanosParameter2); //Minimum Inlet Vanos
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation3, 2).Insert(Remap.InletVanosLocation3, Remap.InletVanosParameter3); //Excess Air Lambda Factor
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation4, 4).Insert(Remap.InletVanosLocation4, Remap.InletVanosParameter4); //Inlet Manifold Pressure
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation5, 6).Insert(Remap.InletVanosLocation5, Remap.InletVanosParameter5); //Minimum Intake Opening Angle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation6, 12).Insert(Remap.InletVanosLocation6, Remap.InletVanosParameter6); //Maximum Intake Opening Angle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation7, 12).Insert(Remap.InletVanosLocation7, Remap.InletVanosParameter7); //Maximum Intake Closing Angle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation8, 8).Insert(Remap.InletVanosLocation8, Remap.InletVanosParameter8); //Volumetric Efficiency Factor
                //Throttle Opening
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningALocation, 12).Insert(Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter);  //Full Engine Load Full Throttle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningBLocation0, 8).Insert(Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0);  //Part Engine Load Full Throttle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningBLocation1, 4).Insert(Remap.ThrottleOpeningBLocation1, Remap.ThrottleOpeningBParameter1);  //Part Engine Load Full Throttle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningBLocation2, 8).Insert(Remap.ThrottleOpeningBLocation2, Remap.ThrottleOpeningBParameter2);  //Part Engine Load Full Throttle
                //Knock Control
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl1Location, 192).Insert(Remap.KnockFactorCyl1Location, Remap.KnockFactorCyl1Parameter);  //Knock Factor Cylinder 1
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl2Location, 192).Insert(Remap.KnockFactorCyl2Location, Remap.KnockFactorCyl2Parameter);  //Knock Factor Cylinder 2
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl3Location, 192).Insert(Remap.KnockFactorCyl3Location, Remap.KnockFactorCyl3Parameter);  //Knock Factor Cylinder 3
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl4Location, 192).Insert(Remap.KnockFactorCyl4Location, Remap.KnockFactorCyl4Parameter);  //Knock Factor Cylinder 4
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl5Location, 192).Insert(Remap.KnockFactorCyl5Location, Remap.KnockFactorCyl5Parameter);  //Knock Factor Cylinder 5
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl6Location, 192).Insert(Remap.KnockFactorCyl6Location, Remap.KnockFactorCyl6Parameter);  //Knock Factor Cylinder 6
                //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation0, 44).Insert(Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation1, 44).Insert(Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation2, 56).Insert(Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2);  //Part Engine Load Ignition Parameters 
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation3, 56).Insert(Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation4, 56).Insert(Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation5, 56).Insert(Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation6, 56).Insert(Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation7, 56).Insert(Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation8, 56).Insert(Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8);  //Part Engine Load Ignition Parameters
                //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation0, 52).Insert(Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation1, 52).Insert(Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation2, 52).Insert(Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2);  //Full Engine Load Ignition Parameters
                //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation0, 16).Insert(Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation1, 16).Insert(Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation2, 16).Insert(Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation3, 16).Insert(Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3);  //Minimum Ignition Parameters
                //Engine Limits: Rev Limit
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DynoLimitLocation * 2, 4).Insert(SetLocations.DynoLimitLocation * 2, "2008");
                // The 32 characters are the same 4-character value "2008" repeated 8 times, which
                // covers 16 bytes.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.InGearLimitLocation * 2, 32).Insert(SetLocations.InGearLimitLocation * 2, "20082008200820082008200820082008");
                //Road Speed Limit
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.VMAXLocation * 2, 32).Insert(SetLocations.VMAXLocation * 2, "10201020102013FE13FE13FE13FE13FE");
                //Throttle Maps: Sport & Comfort Maps
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert(SetLocations.ComfortThrottleLocation * 2 + 44, ("00000017006200C0013901C2024002E0036C03E8"));
                // Same +44 offset and 40-character width as the comfort map.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SportThrottleLocation * 2 + 44, 40).Insert(SetLocations.SportThrottleLocation * 2 + 44, ("0000005600C4015A0204029A031C038A03D003E8"));
            }
            //Remap: Mild <THIS IS NOT A ONE SIZE FITS ALL>
            else if (RemapFlag == true && RemapLicensed == true && RemapType == "1")
            {
                //This set of parameters should only be used with MSS52 or MSS54 with non E91 ECU's and barome gauge dependant fuel calculations setting 28/40

                //Full Load - Theoretically equivalent of Wide Open Throttle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation0, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation0, Remap.WOTFuelParameter);
                // From here on, this branch removes exactly the length of each Parameter string.
                // The file length therefore stays fixed only if each Parameter covers the same
                // bytes it replaces.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation1, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation1, Remap.WOTFuelParameter);
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation2, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation2, Remap.WOTFuelParameter);
                //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation0, Remap.InletVanosParameter0.Length).Insert(Remap.InletVanosLocation0, Remap.InletVanosParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation1, Remap.InletVanosParameter1.Length).Insert(Remap.InletVanosLocation1, Remap.InletVanosParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation2, Remap.InletVanosParameter2.Length).Insert(Remap.InletVanosLocation2, Remap.InletVanosParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation3, Remap.InletVanosParameter3.Length).Insert(Remap.InletVanosLocation3, Remap.InletVanosParameter3);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation4, Remap.InletVanosParameter4.Length).Insert(Remap.InletVanosLocation4, Remap.InletVanosParameter4);  //Inlet Vanos Direct
                // The WU locations are written only by the Mild and Advanced branches. The Step
                // branch instead writes InletVanos locations 5 to 8 with fixed counts.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0.Length).Insert(Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1.Length).Insert(Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2.Length).Insert(Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3.Length).Insert(Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3);  //Inlet Vanos Direct
                //Throttle Opening                                                        
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter.Length).Insert(Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter);  //Throttle Opening
                // Only throttle location B0 is written here. The Step branch also writes B1 and
                // B2.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0.Length).Insert(Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0);  //Throttle Opening
                //Knock Control                                                           
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl1Location, 192).Insert(Remap.KnockFactorCyl1Location, Remap.KnockFactorCyl1Parameter);  //Knock Factor Cylinder 1
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl2Location, 192).Insert(Remap.KnockFactorCyl2Location, Remap.KnockFactorCyl2Parameter);  //Knock Factor Cylinder 2
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl3Location, 192).Insert(Remap.KnockFactorCyl3Location, Remap.KnockFactorCyl3Parameter);  //Knock Factor Cylinder 3
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl4Location, 192).Insert(Remap.KnockFactorCyl4Location, Remap.KnockFactorCyl4Parameter);  //Knock Factor Cylinder 4
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl5Location, 192).Insert(Remap.KnockFactorCyl5Location, Remap.KnockFactorCyl5Parameter);  //Knock Factor Cylinder 5
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl6Location, 192).Insert(Remap.KnockFactorCyl6Location, Remap.KnockFactorCyl6Parameter);  //Knock Factor Cylinder 6
                //Part Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0.Length).Insert(Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1.Length).Insert(Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2.Length).Insert(Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3.Length).Insert(Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4.Length).Insert(Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5.Length).Insert(Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6.Length).Insert(Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7.Length).Insert(Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8.Length).Insert(Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8);  //Part Engine Load Ignition Parameters
                //Full Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0.Length).Insert(Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1.Length).Insert(Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2.Length).Insert(Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2);  //Full Engine Load Ignition Parameters
                //Minimum Ignition Parameters                                             
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0.Length).Insert(Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1.Length).Insert(Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2.Length).Insert(Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3.Length).Insert(Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3);  //Minimum Ignition Parameters
                //Engine Coolant Temp Initial Adaptation                                  
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.CoolantAdaptionLocation * 2, 2).Insert(Remap.CoolantAdaptionLocation * 2, "94");
                //Engine Limits: Rev Limit                                                
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DynoLimitLocation * 2, 4).Insert(SetLocations.DynoLimitLocation * 2, "2008");
                // Same 16-byte rev limit fill as the Step branch.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.InGearLimitLocation * 2, 32).Insert(SetLocations.InGearLimitLocation * 2, "20082008200820082008200820082008");
                //Road Speed Limit                                                        
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.VMAXLocation * 2, 32).Insert(SetLocations.VMAXLocation * 2, "10201020102013FE13FE13FE13FE13FE");
                //Throttle Maps: Sport & Comfort Maps                                     
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert(SetLocations.ComfortThrottleLocation * 2 + 44, ("00000017006200C0013901C2024002E0036C03E8"));
                // Same fixed throttle maps as the Step branch.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SportThrottleLocation * 2 + 44, 40).Insert(SetLocations.SportThrottleLocation * 2 + 44, ("0000005600C4015A0204029A031C038A03D003E8"));
            }
            //Remap: Advanced <THIS IS NOT A ONE SIZE FITS ALL>
            else if (RemapFlag == true && RemapLicensed == true && RemapType == "2")
            {
                //This set of parameters should only be used with MSS52 or MSS54 with non E91 ECU's and barome gauge dependant fuel calculations setting 28/40

                //Full Load - Theoretically equivalent of Wide Open Throttle
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation0, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation0, Remap.WOTFuelParameter);
                // The Advanced branch repeats the Mild branch and then adds the two MultiMix
                // writes at the end.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation1, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation1, Remap.WOTFuelParameter);
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTFuelLocation2, Remap.WOTFuelParamLength).Insert(Remap.WOTFuelLocation2, Remap.WOTFuelParameter);
                //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation0, Remap.InletVanosParameter0.Length).Insert(Remap.InletVanosLocation0, Remap.InletVanosParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation1, Remap.InletVanosParameter1.Length).Insert(Remap.InletVanosLocation1, Remap.InletVanosParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation2, Remap.InletVanosParameter2.Length).Insert(Remap.InletVanosLocation2, Remap.InletVanosParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation3, Remap.InletVanosParameter3.Length).Insert(Remap.InletVanosLocation3, Remap.InletVanosParameter3);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosLocation4, Remap.InletVanosParameter4.Length).Insert(Remap.InletVanosLocation4, Remap.InletVanosParameter4);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0.Length).Insert(Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1.Length).Insert(Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2.Length).Insert(Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3.Length).Insert(Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3);  //Inlet Vanos Direct
                //Throttle Opening                                                        
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter.Length).Insert(Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter);  //Throttle Opening
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0.Length).Insert(Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0);  //Throttle Opening
                //Knock Control                                                           
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl1Location, 192).Insert(Remap.KnockFactorCyl1Location, Remap.KnockFactorCyl1Parameter);  //Knock Factor Cylinder 1
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl2Location, 192).Insert(Remap.KnockFactorCyl2Location, Remap.KnockFactorCyl2Parameter);  //Knock Factor Cylinder 2
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl3Location, 192).Insert(Remap.KnockFactorCyl3Location, Remap.KnockFactorCyl3Parameter);  //Knock Factor Cylinder 3
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl4Location, 192).Insert(Remap.KnockFactorCyl4Location, Remap.KnockFactorCyl4Parameter);  //Knock Factor Cylinder 4
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl5Location, 192).Insert(Remap.KnockFactorCyl5Location, Remap.KnockFactorCyl5Parameter);  //Knock Factor Cylinder 5
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.KnockFactorCyl6Location, 192).Insert(Remap.KnockFactorCyl6Location, Remap.KnockFactorCyl6Parameter);  //Knock Factor Cylinder 6
                //Part Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0.Length).Insert(Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1.Length).Insert(Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2.Length).Insert(Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3.Length).Insert(Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4.Length).Insert(Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5.Length).Insert(Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6.Length).Insert(Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7.Length).Insert(Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8.Length).Insert(Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8);  //Part Engine Load Ignition Parameters
                //Full Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0.Length).Insert(Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1.Length).Insert(Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2.Length).Insert(Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2);  //Full Engine Load Ignition Parameters
                //Minimum Ignition Parameters                                             
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0.Length).Insert(Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1.Length).Insert(Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2.Length).Insert(Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3.Length).Insert(Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3);  //Minimum Ignition Parameters
                //Engine Coolant Temp Initial Adaptation                                  
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.CoolantAdaptionLocation * 2, 2).Insert(Remap.CoolantAdaptionLocation * 2, "94");
                //Engine Limits: Rev Limit                                                
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DynoLimitLocation * 2, 4).Insert(SetLocations.DynoLimitLocation * 2, "2008");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.InGearLimitLocation * 2, 32).Insert(SetLocations.InGearLimitLocation * 2, "20082008200820082008200820082008");
                //Road Speed Limit                                                        
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.VMAXLocation * 2, 32).Insert(SetLocations.VMAXLocation * 2, "10201020102013FE13FE13FE13FE13FE");
                //Throttle Maps: Sport & Comfort Maps                                     
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert(SetLocations.ComfortThrottleLocation * 2 + 44, ("00000017006200C0013901C2024002E0036C03E8"));
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SportThrottleLocation * 2 + 44, 40).Insert(SetLocations.SportThrottleLocation * 2 + 44, ("0000005600C4015A0204029A031C038A03D003E8"));
                // The MultiMix locations are byte offsets. The write starts 24 characters (12
                // bytes) in and replaces a single byte.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MultiMixAdaptA * 2 + 24, 2).Insert(Remap.MultiMixAdaptA * 2 + 24, "00");  // MultiMix Adaptation 1
                // Same 12-byte offset and single-byte write as MultiMix Adaptation 1.
                BinaryFileInHex = BinaryFileInHex.Remove(Remap.MultiMixAdaptB * 2 + 24, 2).Insert(Remap.MultiMixAdaptB * 2 + 24, "00");  // MultiMix Adaptation 2
            }

            if (BackfireCBX.IsChecked == true && BackfireType != "0" && BackfireComboBox.IsEnabled == true)
            {                
                MessageBox.Show(Remap.MinIgnitionMapLocation.ToString());
            }
            // The pop settings are chosen by BackfireType alone. Any value other than "1", "2" or
            // "3" leaves the file unchanged.
            switch (BackfireType)
            {
                case "1":
                    // Every case writes the same one-byte fuel cut value and the same three
                    // steady-state rows. The cases differ only in the 16-byte minimum ignition
                    // map.
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.FuelCutLocation * 2, 2).Insert(SetLocations.FuelCutLocation * 2, "3C");
                    BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionMapLocation * 2, 32).Insert(Remap.MinIgnitionMapLocation * 2, ("FF7EFF7EFF7EFF74FF74FF88FF9CFF9C"));
                    // The steady-state rows start 10, 46 and 82 characters in, a stride of 36
                    // characters (18 bytes). Each row replaces 26 characters (13 bytes), so the
                    // rows do not overlap.
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 10, 26).Insert(SetLocations.SteadyStateLocation * 2 + 10, ("A5A6A6A5A5A3A1A3A5BCBCBCBC"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 46, 26).Insert(SetLocations.SteadyStateLocation * 2 + 46, ("94939291918F8F8F8F8F8F8F8F"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 82, 26).Insert(SetLocations.SteadyStateLocation * 2 + 82, ("9493918F8E8D8D8D8B8D8D8D8D"));
                    break;
                case "2":
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.FuelCutLocation * 2, 2).Insert(SetLocations.FuelCutLocation * 2, "3C");
                    BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionMapLocation * 2, 32).Insert(Remap.MinIgnitionMapLocation * 2, ("FF92FF88FF88FF7EFF74FF74FF74FF6A"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 10, 26).Insert(SetLocations.SteadyStateLocation * 2 + 10, ("A5A6A6A5A5A3A1A3A5BCBCBCBC"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 46, 26).Insert(SetLocations.SteadyStateLocation * 2 + 46, ("94939291918F8F8F8F8F8F8F8F"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 82, 26).Insert(SetLocations.SteadyStateLocation * 2 + 82, ("9493918F8E8D8D8D8B8D8D8D8D"));
                    break;
                case "3":
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.FuelCutLocation * 2, 2).Insert(SetLocations.FuelCutLocation * 2, "3C");
                    BinaryFileInHex = BinaryFileInHex.Remove(Remap.MinIgnitionMapLocation * 2, 32).Insert(Remap.MinIgnitionMapLocation * 2, ("FF7EFF7EFF7EFF7EFF74FF60FF4CFF4C"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 10, 26).Insert(SetLocations.SteadyStateLocation * 2 + 10, ("A5A6A6A5A5A3A1A3A5BCBCBCBC"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 46, 26).Insert(SetLocations.SteadyStateLocation * 2 + 46, ("94939291918F8F8F8F8F8F8F8F"));
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SteadyStateLocation * 2 + 82, 26).Insert(SetLocations.SteadyStateLocation * 2 + 82, ("9493918F8E8D8D8D8B8D8D8D8D"));
                    break;
                default:
                    break;
            }
        }
    }
}
