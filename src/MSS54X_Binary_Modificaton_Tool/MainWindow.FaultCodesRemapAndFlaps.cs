using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Win32;
using System.Globalization;
using System.Windows.Threading;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Methods:
        private void SportServoSlider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Writing the value doesn't touch the file, so saving stays disabled until Apply
            // Changes is pressed again.
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider6.Value;
            // The slider value is divided by 0.89 to get the stored count, e.g. 89 becomes 100,
            // stored as "0064". Convert.ToInt32 rounds to the nearest integer, with halves going
            // to the even one.
            int intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);
            SportServoBox6.Text = doubleServoSlider.ToString("G3");
            // X4 gives four hex digits only while the count stays within 0..0xFFFF; larger counts
            // give more digits.
            this.SportServo6Hex = intServoSlider.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void SportServoSlider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider7.Value;
            int intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);
            SportServoBox7.Text = doubleServoSlider.ToString("G3");
            this.SportServo7Hex = intServoSlider.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void SportServoSlider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider8.Value;
            int intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);
            SportServoBox8.Text = doubleServoSlider.ToString("G3");
            this.SportServo8Hex = intServoSlider.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void SportServoSlider9_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider9.Value;
            int intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);
            SportServoBox9.Text = doubleServoSlider.ToString("G3");
            this.SportServo9Hex = intServoSlider.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void SportServoSlider10_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider10.Value;
            int intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);
            SportServoBox10.Text = doubleServoSlider.ToString("G3");
            this.SportServo10Hex = intServoSlider.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        //Reloads the program.
        private void ReloadButton(object sender, RoutedEventArgs e)
        {
            // Restart starts a new instance, and Shutdown then closes this WPF application, so the
            // order matters.
            System.Windows.Forms.Application.Restart();
            System.Windows.Application.Current.Shutdown();
        }

        //Opens the dialog box to generate license for remap client side
        private void MenuItem_ClickGenerateRemapLicense(object sender, RoutedEventArgs e)
        {
            RemapLicenseRequest LicenseWindow = new RemapLicenseRequest();
            LicenseWindow.Show();
        }
        //Disable CAT Light
        private void DisableCatProtectionCBX_Checked(object sender, RoutedEventArgs e)
        {
            // The firmware copy is a hex string with two characters per byte, so byte offsets are
            // doubled. The write is skipped while the box is disabled.
            if (DisableCatProtectionCBX.IsEnabled == true)
            {
                // Remove and Insert use the same length (4 chars = 2 bytes), so the string length
                // and every later offset stay unchanged.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CatProtectionLocation * 2, 4).Insert(SetLocations.CatProtectionLocation * 2, "0400");
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        private void DisableCatProtectionCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            if (DisableCatProtectionCBX.IsEnabled == true)
            {
                // Unchecking writes "0566" back into the same two bytes.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CatProtectionLocation * 2, 4).Insert(SetLocations.CatProtectionLocation * 2, "0566");
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        //Disable EGT Light
        private void DisableEGTCBX_Checked(object sender, RoutedEventArgs e)
        {
            if (DisableEGTCBX.IsEnabled == true)
            {
                // This is a single-byte flag: 2 hex chars.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.EGTDisableLocation * 2, 2).Insert(SetLocations.EGTDisableLocation * 2, "01");
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        private void DisableEGTCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            if (DisableEGTCBX.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.EGTDisableLocation * 2, 2).Insert(SetLocations.EGTDisableLocation * 2, "00");
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        //Disable Rear O2 Light
        private void RearO2DeleteCBX_Checked(object sender, RoutedEventArgs e)
        {
            if (RearO2DeleteCBX.IsEnabled == true)
            {
                // Each write targets the byte 12 bytes (24 hex chars) past its table location. Six
                // such bytes are cleared for the heater, signal and voltage entries on both banks.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2HeaterALocation * 2 + 24, 2).Insert(SetLocations.PostCatO2HeaterALocation * 2 + 24, "00");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2HeaterBLocation * 2 + 24, 2).Insert(SetLocations.PostCatO2HeaterBLocation * 2 + 24, "00");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2SignalALocation * 2 + 24, 2).Insert(SetLocations.PostCatO2SignalALocation * 2 + 24, "00");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2SignalBLocation * 2 + 24, 2).Insert(SetLocations.PostCatO2SignalBLocation * 2 + 24, "00");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2VoltageALocation * 2 + 24, 2).Insert(SetLocations.PostCatO2VoltageALocation * 2 + 24, "00");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2VoltageBLocation * 2 + 24, 2).Insert(SetLocations.PostCatO2VoltageBLocation * 2 + 24, "00");

                // Setting NoO2CBX here raises that box's own Checked/Unchecked handlers as well.
                NoO2CBX.IsChecked = true;
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        private void RearO2DeleteCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            if (RearO2DeleteCBX.IsEnabled == true)
            {
                // Unchecking writes "27" back to the heater bytes and "25" to the signal and
                // voltage bytes.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2HeaterALocation * 2 + 24, 2).Insert(SetLocations.PostCatO2HeaterALocation * 2 + 24, "27");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2HeaterBLocation * 2 + 24, 2).Insert(SetLocations.PostCatO2HeaterBLocation * 2 + 24, "27");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2SignalALocation * 2 + 24, 2).Insert(SetLocations.PostCatO2SignalALocation * 2 + 24, "25");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2SignalBLocation * 2 + 24, 2).Insert(SetLocations.PostCatO2SignalBLocation * 2 + 24, "25");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2VoltageALocation * 2 + 24, 2).Insert(SetLocations.PostCatO2VoltageALocation * 2 + 24, "25");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.PostCatO2VoltageBLocation * 2 + 24, 2).Insert(SetLocations.PostCatO2VoltageBLocation * 2 + 24, "25");
                
                NoO2CBX.IsChecked = false;
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        //Flap Control
        private void FlapControlComfortSlider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            // Convert.ToInt32 rounds the slider's double, with halves going to the even integer.
            // X4 then pads to four hex digits, e.g. 300 becomes "012C".
            Int32 num = Convert.ToInt32(FlapControlComfortSlider1.Value);
            FlapControlComfortBox1.Text = Convert.ToString(num);
            this.FlapComfort1Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider2.Value);
            FlapControlComfortBox2.Text = Convert.ToString(num);
            this.FlapComfort2Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider3.Value);
            FlapControlComfortBox3.Text = Convert.ToString(num);
            this.FlapComfort3Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider4.Value);
            FlapControlComfortBox4.Text = Convert.ToString(num);
            this.FlapComfort4Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider5.Value);
            FlapControlComfortBox5.Text = Convert.ToString(num);
            this.FlapComfort5Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider6.Value);
            FlapControlComfortBox6.Text = Convert.ToString(num);
            this.FlapComfort6Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider7.Value);
            FlapControlComfortBox7.Text = Convert.ToString(num);
            this.FlapComfort7Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlComfortSlider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlComfortSlider8.Value);
            FlapControlComfortBox8.Text = Convert.ToString(num);
            this.FlapComfort8Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        //Sport Mode

        private void FlapControlSportSlider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider1.Value);
            FlapControlSportBox1.Text = Convert.ToString(num);
            this.FlapSport1Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider2.Value);
            FlapControlSportBox2.Text = Convert.ToString(num);
            this.FlapSport2Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider3.Value);
            FlapControlSportBox3.Text = Convert.ToString(num);
            this.FlapSport3Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider4.Value);
            FlapControlSportBox4.Text = Convert.ToString(num);
            this.FlapSport4Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider5.Value);
            FlapControlSportBox5.Text = Convert.ToString(num);
            this.FlapSport5Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider6.Value);
            FlapControlSportBox6.Text = Convert.ToString(num);
            this.FlapSport6Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider7.Value);
            FlapControlSportBox7.Text = Convert.ToString(num);
            this.FlapSport7Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }

        private void FlapControlSportSlider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            Int32 num = Convert.ToInt32(FlapControlSportSlider8.Value);
            FlapControlSportBox8.Text = Convert.ToString(num);
            this.FlapSport8Hex = num.ToString("X4");
            this.ApplyChanges.IsEnabled = true;
        }
        //Reflash for remap
        private void RemapCBX_Checked(object sender, RoutedEventArgs e)
        {
            // The flag is set before validation, so it stays true even when the method returns
            // early below.
            RemapFlag = true;
            // A null SelectedItem would throw here, because MyHex is read without a check.
            MyComboClass remaptype = (MyComboClass)RemapTypeComboBox.SelectedItem;
            string remaphex = remaptype.MyHex;

            // A MyHex of "0" marks the placeholder entry. The check is rejected and Apply Changes
            // is disabled until a real type is chosen.
            if (remaphex == "0" && RemapCBX.IsEnabled == true)
            {
                MessageBox.Show("Please select the remap type using the drop down box");
                // Unchecking here raises RemapCBX_UnChecked, which sets RemapFlag back to false
                // and re-enables Apply Changes. The line after this one then disables it again.
                RemapCBX.IsChecked = false;
                RemapTypeComboBox.IsEnabled = true;
                ApplyChanges.IsEnabled = false;
                return;
            }
            else
                RemapType = remaphex;
            

            // This runs only once a real remap type is stored in RemapType.
            Remap.EvolveRemap(DMEVersionStatic, Region, RemapType);
            ApplyChanges.IsEnabled = true;
        }

        private void RemapCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            RemapFlag = false;

            ApplyChanges.IsEnabled = true;
        }
        //Internal DME 151 Code
        private void IntDME151CBX_Checked(object sender, RoutedEventArgs e)
        {
            if (IntDME151CBX.IsEnabled == true)
            {
                // This offset is added to IntDMEErrLocation as it stands, without doubling.
                // Checking writes "00" to the report byte; unchecking puts back the read's own byte.
                BinaryFileInHex = BinaryFileInHex.Remove(IntDMEErrLocation + 24, 2).Insert(IntDMEErrLocation + 24, "00");

                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        private void IntDME151CBX_UnChecked(object sender, RoutedEventArgs e)
        {
            if (IntDME151CBX.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(IntDMEErrLocation + 24, 2).Insert(IntDMEErrLocation + 24, IntDMEErrState);

                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }
        //Remap Type
        private void RemapTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any exception here is swallowed, including a null SelectedItem or a non-MyComboClass
            // item. When that happens, RemapType keeps its previous value.
            try
            {
                MyComboClass remaptype = (MyComboClass)RemapTypeComboBox.SelectedItem;
                string remaphex = remaptype.MyHex;

                RemapType = remaphex;
            }
            catch { }
            
        }
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            
            {
                // This opens the link's absolute URI with the shell's default handler. Marking the
                // event handled stops further navigation in the window.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri));
                e.Handled = true;
            }
        }
        //Backfire Settings
        private void BackfireComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass backfire = (MyComboClass)BackfireComboBox.SelectedItem;
            string bfhex = backfire.MyHex;

            // There are three cases. A placeholder entry ("0") with the box checked is rejected. A
            // real entry with the box unchecked is refused with the terms prompt. Otherwise the
            // type is stored.
            if (bfhex == "0" && BackfireCBX.IsChecked == true)
            {
                MessageBox.Show("Please select the backfire type using the drop down box");
                // Unchecking raises BackfireCBX_UnChecked, which disables the combo box again.
                BackfireCBX.IsChecked = false;
                BackfireCBX.IsEnabled = true;
                ApplyChanges.IsEnabled = false;
                return;
            }
            else if(BackfireCBX.IsChecked == false && bfhex != "0")
            {
                ApplyChanges.IsEnabled = false;
                MessageBox.Show("Please accept the terms of service");
                return;
            }
            else
                BackfireType = bfhex; 
            ApplyChanges.IsEnabled = true;
        }
        //Disable Motorsport Status DTC Checked
        private void MotorsportStatDTC_Checked(object sender, RoutedEventArgs e)
        {
            if (MotorsportStatDTC.IsEnabled == true)
            {
                // This clears the byte 12 bytes past DTC105Location. Unchecking writes "25" there
                // instead.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DTC105Location * 2 + 24, 2).Insert(SetLocations.DTC105Location * 2 + 24, "00");

                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        private void MotorsportStatDTC_UnChecked(object sender, RoutedEventArgs e)
        {
            if (MotorsportStatDTC.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DTC105Location * 2 + 24, 2).Insert(SetLocations.DTC105Location * 2 + 24, "25");

                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }
        //Enable Backfire combobox on CBX checked
        private void BackfireCBX_Checked(object sender, RoutedEventArgs e)
        {
            // The backfire type can only be chosen while this box is checked.
            BackfireComboBox.IsEnabled = true;
        }

        private void BackfireCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            BackfireComboBox.IsEnabled = false;
        }
        //EGT Cat Protection Combo Box
        private void EGTCatProtectionComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // MyHex must be exactly four hex chars, because it replaces the two bytes at
            // EGTOnLocation.
            MyComboClass EGT = (MyComboClass)EGTCatProtectionComboBox.SelectedItem;
            string EGTMid = EGT.MyHex;

            if (EGTCatProtectionComboBox.IsEnabled == true)
            {
                // Three consecutive 16-bit words are written: the chosen value, value+10 and
                // value-10. For example, 0x0320 also writes "032A" and "0316".
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.EGTOnLocation * 2, 4).Insert(SetLocations.EGTOnLocation * 2, EGTMid);
                Int32 EGTmidvalue = Convert.ToInt32(EGTMid, 16);
                // To keep each field four chars wide, the chosen value must lie in 10..0xFFF5.
                // Outside that range, X4 yields a longer string and shifts every later offset.
                Int32 EGThighdiff = EGTmidvalue + 10;
                Int32 EGTlowdiff = EGTmidvalue - 10;
                string EGTHigh = EGThighdiff.ToString("X4");
                string EGTLow = EGTlowdiff.ToString("X4");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.EGTOnLocation * 2 + 4, 4).Insert(SetLocations.EGTOnLocation * 2 + 4, EGTHigh);
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.EGTOnLocation * 2 + 8, 4).Insert(SetLocations.EGTOnLocation * 2 + 8, EGTLow);
                ApplyChanges.IsEnabled = true;
                SaveFileButton.IsEnabled = false;
            }
        }
        //Idle Speed
        private void IdleSpeedComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // MyHex holds eight bytes (16 hex chars) that replace the idle table at
            // IdleSpeedLocation.
            MyComboClass IdleSpeed = (MyComboClass)IdleSpeedComboBox.SelectedItem;
            string rpm = IdleSpeed.MyHex;

            //Checks to see if DME is MSS52/MSS54 (stock idle speed is different)
            if (IsFileLoaded && DMEInfo.DMEType =="MSS52")
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.IdleSpeedLocation * 2, 16).Insert(SetLocations.IdleSpeedLocation * 2, rpm);
                ApplyChanges.IsEnabled = true;
                SaveFileButton.IsEnabled = false;
            }
            //Checks if DME is 54x/MSS60
            if (IsFileLoaded && DMEInfo.DMEType != "MSS52")
            {
                // The last word of the selection (chars 12..15) is parsed and reformatted with X4,
                // which normalises it to four uppercase digits.
                int lastIdleSpeed = int.Parse(rpm.Substring(12, 4), System.Globalization.NumberStyles.HexNumber);
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.IdleSpeedLocation * 2, 16).Insert(SetLocations.IdleSpeedLocation * 2, rpm);
                // That word is also written 34 bytes before the idle table.
                BinaryFileInHex = BinaryFileInHex.Remove((SetLocations.IdleSpeedLocation - 34) * 2, 4).Insert((SetLocations.IdleSpeedLocation - 34) * 2, lastIdleSpeed.ToString("X4"));
                ApplyChanges.IsEnabled = true;
                SaveFileButton.IsEnabled = false;
            }
        }
        //Idle Speed with Clutch Pressed Switch
        private void ClutchSwitchCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass ClutchSwitch = (MyComboClass)ClutchSwitchComboBox.SelectedItem;
            string clutchHex = ClutchSwitch.MyHex;
            // The clutch option is skipped for MSS52 images and before a file is loaded. MyHex
            // must be one byte (2 chars).
            if (IsFileLoaded && DMEInfo.DMEType != "MSS52")
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.ClutchSwitchConfigLocation * 2, 2).Insert(SetLocations.ClutchSwitchConfigLocation * 2, clutchHex);
                ApplyChanges.IsEnabled = true;
                SaveFileButton.IsEnabled = false;
            }
        }
        //GPS Disable Checked
        private void GPSDisableCBX_Unchecked(object sender, RoutedEventArgs e)
        {
            if (GPSDisableCBX.IsEnabled == true)
            {
                // Unchecking restores "0032" in the two-byte GPS field. Checking writes "FFFF"
                // there.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.GPSConfigLocation * 2, 4).Insert(SetLocations.GPSConfigLocation * 2, "0032");

                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        private void GPSDisableCBX_Checked(object sender, RoutedEventArgs e)
        {
            if (GPSDisableCBX.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.GPSConfigLocation * 2, 4).Insert(SetLocations.GPSConfigLocation * 2, "FFFF");
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        //No VMAX: eight words of km/h x 16, 285 km/h instead of the stock limits.
        private void NoVMAXCBX_Checked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoVMAXCBX, SetLocations.VMAXLocation * 2, "11D011D011D011D011D011D011D011D0");
        }

        private void NoVMAXCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoVMAXCBX, SetLocations.VMAXLocation * 2, "102010201020102010200FE010201020");
        }

        //SMG engine inertia (Nms2 = x/128): lightweight flywheel 0.203, stock 0.25.
        private void SMGInertiaCBX_Checked(object sender, RoutedEventArgs e)
        {
            WriteOption(SMGInertiaCBX, SMGInertiaLocation, "1A");
        }

        private void SMGInertiaCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            WriteOption(SMGInertiaCBX, SMGInertiaLocation, "20");
        }

        //Catalyst efficiency faults (banks 1 and 2): report byte off, or the stock "25".
        private void NoO2CBX_Checked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoO2CBX, CatEfficiencyString1Location + 24, "00");
            WriteOption(NoO2CBX, CatEfficiencyString2Location + 24, "00");
        }

        private void NoO2CBX_UnChecked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoO2CBX, CatEfficiencyString1Location + 24, "25");
            WriteOption(NoO2CBX, CatEfficiencyString2Location + 24, "25");
        }

        //Catalyst heating on cold start: off, or the read's own setting.
        private void NoColdStartCBX_Checked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoColdStartCBX, ColdStartLocation, "00");
        }

        private void NoColdStartCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoColdStartCBX, ColdStartLocation, StandardColdStart);
        }

        //Burble: its tables and values are not established, so the box stays disabled and these write nothing.
        private void EnableBurbleCBX_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void EnableBurbleCBX_UnChecked(object sender, RoutedEventArgs e)
        {
        }

        //Secondary air: OBD off and the voltage window 18.5 V/18.5 V, or the read's own block.
        private void NoSAPCBX_Checked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoSAPCBX, SAPDeleteLocation, "00FF04B0B9B9");
        }

        private void NoSAPCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            WriteOption(NoSAPCBX, SAPDeleteLocation, SAPStatus);
        }

        //EWS: any value but 00 deletes it.
        private void EWSDeleteCBX_Checked(object sender, RoutedEventArgs e)
        {
            WriteOption(EWSDeleteCBX, EWSLocation + 2, "FF");
        }

        private void EWSDeleteCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            WriteOption(EWSDeleteCBX, EWSLocation + 2, "00");
        }

        //CSL shift light layout: the warm-up LEDs (80 to 30 *C, segment 6 off). Apply writes them
        //from the ClusterSeg sliders, so the sliders move, and back to the read's own layout.
        private void CSLShiftingCBX_Checked(object sender, RoutedEventArgs e)
        {
            if (CSLShiftingCBX.IsEnabled == true)
            {
                ShowTable(ClusterSegSliders, "80766C62584E00", 2, raw => raw - 48);
            }
        }

        private void CSLShiftingCBX_UnChecked(object sender, RoutedEventArgs e)
        {
            if (CSLShiftingCBX.IsEnabled == true)
            {
                ShowTable(ClusterSegSliders, WarmUpStatus, 2, raw => raw - 48);
            }
        }

        /// <summary>
        /// Writes an option's bytes (hex, at a character offset) while its box is enabled, then
        /// asks for Apply before Save, as the handlers above do.
        /// </summary>
        void WriteOption(CheckBox box, int location, string hex)
        {
            if (box.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(location, hex.Length).Insert(location, hex);
                SaveFileButton.IsEnabled = false;
                ApplyChanges.IsEnabled = true;
            }
        }

        //Auxillilary Fan Config
        private void AuxFanCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass FanSelect = (MyComboClass)AuxFanComboBox.SelectedItem;
            string fanselect = FanSelect.MyHex;
            if (IsFileLoaded && DMEInfo.DMEType != "MSS52")
            {
                // This replaces twelve bytes (24 hex chars), so the fan entry's MyHex must be
                // exactly 24 characters. Any other length shifts later offsets. MSS52 images are
                // skipped.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.FanSettingLocation * 2, 24).Insert(SetLocations.FanSettingLocation * 2, fanselect);
                ApplyChanges.IsEnabled = true;
                SaveFileButton.IsEnabled = false;
            }
        }

    }
}
