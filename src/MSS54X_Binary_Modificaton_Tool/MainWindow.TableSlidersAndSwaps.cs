using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace MSS54X_Binary_Modificaton_Tool
{
    public partial class MainWindow : Window
    {
        // Comfort Sliders
                
        private void ComfortSlider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Saving is blocked until Apply Changes writes the new hex, so unapplied slider edits
            // cannot be saved.
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider1.Value;
            // The value is stored in tenths. For example, 12.5 becomes 125, which is "007D".
            // Convert.ToInt32 rounds a half to even, so 0.25 gives 2, not 3.
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox1.Text = doubleCmfSlider.ToString("G3");
            // X4 pads to at least four digits, but values above 65535 or below 0 produce longer
            // strings.
            Comfort1Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider2.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox2.Text = doubleCmfSlider.ToString("G3");
            Comfort2Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider3.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox3.Text = doubleCmfSlider.ToString("G3");
            Comfort3Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider4.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox4.Text = doubleCmfSlider.ToString("G3");
            Comfort4Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider5.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox5.Text = doubleCmfSlider.ToString("G3");
            Comfort5Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider6.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox6.Text = doubleCmfSlider.ToString("G3");
            Comfort6Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider7.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox7.Text = doubleCmfSlider.ToString("G3");
            Comfort7Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider8.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox8.Text = doubleCmfSlider.ToString("G3");
            Comfort8Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider9_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider9.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox9.Text = doubleCmfSlider.ToString("G3");
            Comfort9Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void ComfortSlider10_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleCmfSlider = ComfortSlider10.Value;
            var intCmftSlider = Convert.ToInt32(doubleCmfSlider * 10);

            ComfortBox10.Text = doubleCmfSlider.ToString("G3");
            Comfort10Hex = intCmftSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        // Sport Sliders

        private void SportSlider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider1.Value;
            // Same scaling as the comfort table: 8.0 becomes 80, which is "0050".
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox1.Text = doubleSprtSlider.ToString("G3");
            Sport1Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            
            SaveFileButton.IsEnabled = false;

            double doubleSprtSlider = SportSlider2.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox2.Text = doubleSprtSlider.ToString("G3");
            Sport2Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            
           
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider3.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox3.Text = doubleSprtSlider.ToString("G3");
            Sport3Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider4.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox4.Text = doubleSprtSlider.ToString("G3");
            Sport4Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider5.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox5.Text = doubleSprtSlider.ToString("G3");
            Sport5Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {  
            
            SaveFileButton.IsEnabled = false;

            double doubleSprtSlider = SportSlider6.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox6.Text = doubleSprtSlider.ToString("G3");
            Sport6Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

            SaveFileButton.IsEnabled = false;

            double doubleSprtSlider = SportSlider7.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox7.Text = doubleSprtSlider.ToString("G3");
            Sport7Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
           
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider8.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox8.Text = doubleSprtSlider.ToString("G3");
            Sport8Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider9_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
           
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider9.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox9.Text = doubleSprtSlider.ToString("G3");
            Sport9Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        private void SportSlider10_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleSprtSlider = SportSlider10.Value;
            var intSprtSlider = Convert.ToInt32(doubleSprtSlider * 10);

            SportBox10.Text = doubleSprtSlider.ToString("G3");
            Sport10Hex = intSprtSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

        }

        // Event handler for Cluster Seg Bin 0
        private void ClusterSeg0Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg0Slider.Value;
            // The stored byte is the displayed temperature plus 48. For example, 70 becomes 118,
            // which is "76".
            var HexValue = Convert.ToInt32(SliderValue + 48);

            // "G2" would show 100 as "1E+02", so 100 is formatted by hand.
            if (SliderValue == 100)
            {
                Seg0Box.Text = "100*C";
            }
            else
            {
                Seg0Box.Text = SliderValue.ToString("G2") + "*C";
            }

            // X2 gives two digits only up to 255, so slider values above 207 would give a longer
            // string.
            Seg0Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Cluster Seg Bin 1
        private void ClusterSeg1Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg1Slider.Value;
            var HexValue = Convert.ToInt32(SliderValue + 48);

            if (SliderValue == 100)
            {
                Seg1Box.Text = "100*C";
            }
            else
            {
                Seg1Box.Text = SliderValue.ToString("G2") + "*C";
            }

            Seg1Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Cluster Seg Bin 2
        private void ClusterSeg2Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg2Slider.Value;
            var HexValue = Convert.ToInt32(SliderValue + 48);

            if (SliderValue == 100)
            {
                Seg2Box.Text = "100*C";
            }
            else
            {
                Seg2Box.Text = SliderValue.ToString("G2") + "*C";
            }

            Seg2Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Cluster Seg Bin 3
        private void ClusterSeg3Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg3Slider.Value;
            var HexValue = Convert.ToInt32(SliderValue + 48);

            if (SliderValue == 100)
            {
                Seg3Box.Text = "100*C";
            }
            else
            {
                Seg3Box.Text = SliderValue.ToString("G2") + "*C";
            }

            Seg3Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Cluster Seg Bin 4
        private void ClusterSeg4Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg4Slider.Value;
            var HexValue = Convert.ToInt32(SliderValue + 48);

            if (SliderValue == 100)
            {
                Seg4Box.Text = "100*C";
            }
            else
            {
                Seg4Box.Text = SliderValue.ToString("G2") + "*C";
            }

            Seg4Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Cluster Seg Bin 5
        private void ClusterSeg5Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg5Slider.Value;
            var HexValue = Convert.ToInt32(SliderValue + 48);

            if (SliderValue == 100)
            {
                Seg5Box.Text = "100*C";
            }
            else
            {
                Seg5Box.Text = SliderValue.ToString("G2") + "*C";
            }

            Seg5Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Cluster Seg Bin 6
        private void ClusterSeg6Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double SliderValue = ClusterSeg6Slider.Value;
            var HexValue = Convert.ToInt32(SliderValue + 48);

            if (SliderValue == 100)
            {
                Seg6Box.Text = "100*C";
            }
            else
            {
                Seg6Box.Text = SliderValue.ToString("G2") + "*C";
            }

            Seg6Hex = HexValue.ToString("X2");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // ShiftLight 

        private void ShiftLightComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The IsEnabled check keeps selection changes made while the combo box is disabled
            // from editing the buffer.
            if (ShiftLightComboBox.IsEnabled == true)
            {
                // SelectedItem must be a MyComboClass; a null or other item makes the cast or the
                // MyHex read throw.
                MyComboClass selection = (MyComboClass)ShiftLightComboBox.SelectedItem;
                string OptionHex = selection.MyHex;

                if (IsFileLoaded == true) // Check to see if a file is loaded
                {
                    // A ShiftLightLocation of 0 is treated as "not found", so nothing is written
                    // when the pattern was not located.
                    if (ShiftLightLocation != 0)
                    {

                        // BinaryFileInHex holds two hex characters per byte, so ShiftLightLocation
                        // is already a character offset here: +6 is the fourth byte after it, and
                        // the two characters replace exactly that one byte.
                        BinaryFileInHex = BinaryFileInHex.Remove(ShiftLightLocation + 6, 2).Insert(ShiftLightLocation + 6, OptionHex);

                        ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                        SaveFileButton.IsEnabled = false; // Disable Save Button
                    }
                }
            }
        }

        // Sport Memory
        private void SportMemComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)SportMemComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            if (IsFileLoaded == true && SportMemoryLocation != 0) // Check to see if a file is loaded and the pattern was found
            {
                // SportMemoryLocation is used as a character offset: +8 is the fifth byte after
                // it.
                BinaryFileInHex = BinaryFileInHex.Remove(SportMemoryLocation + 8, 2).Insert(SportMemoryLocation + 8, OptionHex);

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button
            }
        }

        // Dyno Count REV

        private void DynoRevComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)DynoRevComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            if (IsFileLoaded == true)  // Check to see if a file is loaded
            {
                // DynoLimitLocation is a byte offset, so it is doubled into a character offset.
                // Four characters are one 2-byte value, and OptionHex must be 4 characters long to
                // keep the buffer length unchanged.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DynoLimitLocation * 2, 4).Insert(SetLocations.DynoLimitLocation * 2, OptionHex);

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button
            }
        }

        // In Gear REV

        private void InGearRevComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)InGearRevComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            if (IsFileLoaded == true) // Check to see if a file is loaded
            {
                // The in-gear limit is 16 bytes (32 characters), written as eight copies of
                // OptionHex, so each option must be exactly 4 characters (2 bytes). Any other
                // length changes the string length and moves every later offset.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.InGearLimitLocation * 2, 32).Insert(SetLocations.InGearLimitLocation * 2, OptionHex + OptionHex + OptionHex + OptionHex + OptionHex + OptionHex + OptionHex + OptionHex);

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button
            }

        }

        private void MenuItem_ClickExit(object sender, RoutedEventArgs e)
        {
              // This ends the whole application, including any other open windows, without saving.
              Application.Current.Shutdown();
        }

        private void MenuItem_ClickGenerateLicense(object sender,RoutedEventArgs e)
        {
            // A license request needs a loaded read; without one the user only gets a message.
            if (IsFileLoaded == true)
            {
                RegistrationWindow subWin = new RegistrationWindow();

                // Any exception thrown while showing the window is swallowed, so a failure to open
                // it is silent.
                try
                {
                    subWin.Show();
                }
                catch
                {

                }
            }
            else
            {
                MessageBox.Show("Please load a partial read prior to trying to generate a license request!");
            }
        }

        private void MenuItem_ClickActivateLicense(object sender, RoutedEventArgs e)
        {

            // Activation and deactivation open without a loaded file.
            ActivateWindow subWin = new ActivateWindow();

            subWin.Show();

        }

        private void MenuItem_ClickDeActivateLicense(object sender, RoutedEventArgs e)
        {
            DeActivateLicense subWin = new DeActivateLicense();
            subWin.Show();

        }

        // Handle the Tranny FBO swaps
        private void TrannySwap_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)TransmissionSwapComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            // Nothing is written for MSS52, when no file is loaded, while the box is disabled, or
            // when the chosen code equals the current transmission type. Reselecting the current
            // value therefore leaves the DTC entries alone.
            if (IsFileLoaded == true && TransmissionSwapComboBox.IsEnabled == true && DMEInfo.DMEType != "MSS52" && DMEInfo.TransmissionType != OptionHex)
            {

                // TransmissionLocation is used without doubling, so it is already a character
                // offset into the hex string.
                BinaryFileInHex = BinaryFileInHex.Remove(DMEInfo.TransmissionLocation, 2).Insert(DMEInfo.TransmissionLocation, OptionHex);

                if (DMEInfo.DMEType == "MSS54")
                {
                    // The second copy of the transmission byte sits at character 32784 (byte
                    // 0x4008) of a partial read, and 0x4000 bytes further on in a full read.
                    BinaryFileInHex = BinaryFileInHex.Remove(32784 + DMEInfo.FullBinaryPadding, 2).Insert(32784 + DMEInfo.FullBinaryPadding, OptionHex);

                    if (OptionHex == "40")
                    {
                        // Option "40" writes all three SMG fault entries. Each entry is 14 bytes,
                        // which is 28 characters, so the replacement keeps the buffer length.
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanTimeoutDTC * 2, 28).Insert(SetLocations.SMGCanTimeoutDTC * 2, "06010A0101010A000102032823FF");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanNoSigDTC * 2, 28).Insert(SetLocations.SMGCanNoSigDTC * 2, "7B010A0101010A000102032823FF");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGNoMILDTC * 2, 28).Insert(SetLocations.SMGNoMILDTC * 2, "B10A0A03020302000102032801FF");
                    }
                    else
                    {
                        // Any option other than "40" zeroes the same three 14-byte entries.
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanTimeoutDTC * 2, 28).Insert(SetLocations.SMGCanTimeoutDTC * 2, "0000000000000000000000000000");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanNoSigDTC * 2, 28).Insert(SetLocations.SMGCanNoSigDTC * 2, "0000000000000000000000000000");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGNoMILDTC * 2, 28).Insert(SetLocations.SMGNoMILDTC * 2, "0000000000000000000000000000");
                    }

                }
                else // MSS54HP
                {
                    // Here the second copy is at character 65552, which is byte 32776, in both
                    // read types: a full read does not move this half.
                    BinaryFileInHex = BinaryFileInHex.Remove(65552, 2).Insert(65552, OptionHex);

                    if (OptionHex == "40")
                    {
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanTimeoutDTC * 2, 28).Insert(SetLocations.SMGCanTimeoutDTC * 2, "06010A0101010A000102032823FF");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanNoSigDTC * 2, 28).Insert(SetLocations.SMGCanNoSigDTC * 2, "7B010A0101010A000102032823FF");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGNoMILDTC * 2, 28).Insert(SetLocations.SMGNoMILDTC * 2, "B10A0A03020302000102032801FF");
                    }
                    else
                    {
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanTimeoutDTC * 2, 28).Insert(SetLocations.SMGCanTimeoutDTC * 2, "0000000000000000000000000000");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGCanNoSigDTC * 2, 28).Insert(SetLocations.SMGCanNoSigDTC * 2, "0000000000000000000000000000");
                        BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.SMGNoMILDTC * 2, 28).Insert(SetLocations.SMGNoMILDTC * 2, "0000000000000000000000000000");
                    }

                }

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button
            }

        }

        private void SMGFinalDriveSwapComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)SMGFinalDriveSwapComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            // As in the shift light handler, a ShiftLightLocation of 0 means not found: nothing is written.
            if (IsFileLoaded == true && ShiftLightLocation != 0)
            {
                // This uses the same ShiftLightLocation base as the shift light, one byte further
                // on (+8 characters).
                BinaryFileInHex = BinaryFileInHex.Remove(ShiftLightLocation + 8, 2).Insert(ShiftLightLocation + 8, OptionHex);

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button

            }
        }

        // Handle Extra DTC Settings
        private void CSLFlapCBX_Checked(object sender, RoutedEventArgs e)
        {

            // The IsEnabled guard stops programmatic check changes on a disabled box from touching
            // the buffer.
            if (CSLFlapCBX.IsEnabled == true)
            {
                // Checking zeroes the 14-byte flap fault entry; unchecking restores the fixed
                // entry below. Both writes are 28 characters.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CSLFlapDTC * 2, 28).Insert(SetLocations.CSLFlapDTC * 2, "0000000000000000000000000000");

                SaveFileButton.IsEnabled = false; // Disable Save Button
                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

            }

        }

        private void CSLFlapCBX_UnChecked(object sender, RoutedEventArgs e)
        {

            if (CSLFlapCBX.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CSLFlapDTC * 2, 28).Insert(SetLocations.CSLFlapDTC * 2, "7CFA0A0101010113140A0B2803FF");

                SaveFileButton.IsEnabled = false; // Disable Save Button
                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

            }

        }

        private void CruiseEnableCBX_Checked(object sender, RoutedEventArgs e)
        {

            if (CruiseEnableCBX.IsEnabled == true)
            {
                // One byte is written: "03" when checked and "63" when unchecked.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CruiseEnable * 2, 2).Insert(SetLocations.CruiseEnable * 2, "03");

                SaveFileButton.IsEnabled = false; // Disable Save Button
                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

            }

        }

        private void CruiseEnableCBX_UnChecked(object sender, RoutedEventArgs e)
        {

            if (CruiseEnableCBX.IsEnabled == true)
            {
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.CruiseEnable * 2, 2).Insert(SetLocations.CruiseEnable * 2, "63");

                SaveFileButton.IsEnabled = false; // Disable Save Button
                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

            }

        }

        private void AlphaNCBX_Checked(object sender, RoutedEventArgs e)
        {

            if (AlphaNCBX.IsEnabled == true)
            {
                // Enabling writes 4 bytes at AlphaNLocation and zeroes the 14-byte MAF missing
                // fault entry.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.AlphaNLocation * 2, 8).Insert(SetLocations.AlphaNLocation * 2, "E8901900");
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.MAFMissingDTCLocation * 2, 28).Insert(SetLocations.MAFMissingDTCLocation * 2, "0000000000000000000000000000");

                SaveFileButton.IsEnabled = false; // Disable Save Button
                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!

            }

        }

        private void AlphaNCBX_UnChecked(object sender, RoutedEventArgs e)
        {

            if (AlphaNCBX.IsEnabled == true)
            {
                // The DME type is read from the current buffer rather than from DMEInfo.DMEType.
                // MSS52 gets different 4 restore bytes, while the fault entry restored is the same
                // for every type.
                if (DMEInfo.GetDMEType(BinaryFileInHex) != ("MSS52"))
                {
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.AlphaNLocation * 2, 8).Insert(SetLocations.AlphaNLocation * 2, "1450FFC4");
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.MAFMissingDTCLocation * 2, 28).Insert(SetLocations.MAFMissingDTCLocation * 2, "29A0A004010104000112032825FF");

                    SaveFileButton.IsEnabled = false; // Disable Save Button
                    ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                }
                else
                {
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.AlphaNLocation * 2, 8).Insert(SetLocations.AlphaNLocation * 2, "0FA0FFB0");
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.MAFMissingDTCLocation * 2, 28).Insert(SetLocations.MAFMissingDTCLocation * 2, "29A0A004010104000112032825FF");

                    SaveFileButton.IsEnabled = false; // Disable Save Button
                    ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                }

            }

        }

        // IAT Swap
        private void IATSwapComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)IATSwapComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            if (IsFileLoaded == true)
            {
                // IATMapLocation is a character offset, and the swap replaces the 32 characters
                // (16 bytes) just before it. OptionHex must be 32 characters long to keep the
                // length unchanged.
                int swapLocation = IATMapLocation - 32;
                BinaryFileInHex = BinaryFileInHex.Remove(swapLocation, 32).Insert(swapLocation, OptionHex);

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button
            }

        }

        // MAP Sensor Swap
        private void MAPSwapComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            MyComboClass selection = (MyComboClass)MAPSwapComboBox.SelectedItem;
            string OptionHex = selection.MyHex;

            if (IsFileLoaded == true)
            {

                // Eight bytes (16 characters) of sensor data are written, so OptionHex must be 16
                // characters.
                BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.MAPSensorLocation * 2, 16).Insert(SetLocations.MAPSensorLocation * 2, OptionHex);

                // Only this one sensor option zeroes the 14-byte driver fault entry; every other
                // option restores it.
                if (OptionHex == "834000780C808340")
                {
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DriverDTC * 2, 28).Insert(SetLocations.DriverDTC * 2, "0000000000000000000000000000");
                }
                else
                {
                    BinaryFileInHex = BinaryFileInHex.Remove(SetLocations.DriverDTC * 2, 28).Insert(SetLocations.DriverDTC * 2, "97282803020203000102032801FF");
                }

                ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
                SaveFileButton.IsEnabled = false; // Disable Save Button
            }

        }

        // Event handler for Seet Servo Comfort Slider 1
        private void ComfortServoSlider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider1.Value;
            // The stored value is the displayed value divided by 0.89 and rounded. For example, 50
            // becomes 56.18, then 56, which is "0038".
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox1.Text = doubleServoSlider.ToString("G3");
            // As with the tables, X4 keeps four digits only for results between 0 and 65535.
            ComfortServo1Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 2
        private void ComfortServoSlider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider2.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox2.Text = doubleServoSlider.ToString("G3");
            ComfortServo2Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 3
        private void ComfortServoSlider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider3.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox3.Text = doubleServoSlider.ToString("G3");
            ComfortServo3Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 4
        private void ComfortServoSlider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider4.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox4.Text = doubleServoSlider.ToString("G3");
            ComfortServo4Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 5
        private void ComfortServoSlider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider5.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox5.Text = doubleServoSlider.ToString("G3");
            ComfortServo5Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 6
        private void ComfortServoSlider6_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider6.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox6.Text = doubleServoSlider.ToString("G3");
            ComfortServo6Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 7
        private void ComfortServoSlider7_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider7.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox7.Text = doubleServoSlider.ToString("G3");
            ComfortServo7Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 8
        private void ComfortServoSlider8_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider8.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox8.Text = doubleServoSlider.ToString("G3");
            ComfortServo8Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 9
        private void ComfortServoSlider9_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider9.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox9.Text = doubleServoSlider.ToString("G3");
            ComfortServo9Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Comfort Slider 10
        private void ComfortServoSlider10_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = ComfortServoSlider10.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            ComfortServoBox10.Text = doubleServoSlider.ToString("G3");
            ComfortServo10Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Sport Slider 1
        private void SportServoSlider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider1.Value;
            // This uses the same 0.89 scaling as the comfort servo sliders, so 89 becomes 100,
            // which is "0064".
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            SportServoBox1.Text = doubleServoSlider.ToString("G3");
            SportServo1Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Sport Slider 2
        private void SportServoSlider2_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider2.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            SportServoBox2.Text = doubleServoSlider.ToString("G3");
            SportServo2Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Sport Slider 3
        private void SportServoSlider3_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider3.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            SportServoBox3.Text = doubleServoSlider.ToString("G3");
            SportServo3Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Sport Slider 4
        private void SportServoSlider4_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider4.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            SportServoBox4.Text = doubleServoSlider.ToString("G3");
            SportServo4Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

        // Event handler for Seet Servo Sport Slider 5
        private void SportServoSlider5_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            SaveFileButton.IsEnabled = false;
            double doubleServoSlider = SportServoSlider5.Value;
            var intServoSlider = Convert.ToInt32(doubleServoSlider / 0.89);

            SportServoBox5.Text = doubleServoSlider.ToString("G3");
            SportServo5Hex = intServoSlider.ToString("X4");

            ApplyChanges.IsEnabled = true; // Make sure the Apply Changes Button is enabled!
        }

    }

}
