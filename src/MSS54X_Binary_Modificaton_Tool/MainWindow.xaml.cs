using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;

namespace MSS54X_Binary_Modificaton_Tool
{
    public partial class MainWindow : Window
    {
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
            String result;

            //Cold Start and Service parameters
            if (SetLocations.WarmUpLocation != 0)
            {
                // Each patch is a Remove followed by an Insert at the same index. The file length
                // stays the same only while the inserted text is as long as the removed text. Here
                // 14 characters is 7 bytes, so the seven Seg strings must join to exactly 14
                // characters, or every later offset shifts. Remove throws
                // ArgumentOutOfRangeException if the index plus the count runs past the end of the
                // string.
                result = BinaryFileInHex.Remove((int)SetLocations.WarmUpLocation * 2, 14).Insert((int)SetLocations.WarmUpLocation * 2, (Seg0Hex + Seg1Hex + Seg2Hex + Seg3Hex + Seg4Hex + Seg5Hex + Seg6Hex));
                BinaryFileInHex = result;
            }
            //Display Sport & Comfort throttle maps. Not displayed when remap installed. Throttle maps part of remap installation
            if (SetLocations.ComfortThrottleLocation != 0 && RemapFlag == false)
            {
                // A zero location counts as "not found in this file", so the patch is skipped.
                // While a remap is flagged, the user's throttle values are not written, because
                // the remap branches below write their own throttle maps. The first 44 characters
                // (22 bytes) of the table are skipped, and 40 characters (20 bytes) are replaced
                // by the ten 4-character Comfort values.
                result = BinaryFileInHex.Remove((int)SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.ComfortThrottleLocation * 2 + 44, (Comfort1Hex + Comfort2Hex + Comfort3Hex + Comfort4Hex + Comfort5Hex + Comfort6Hex + Comfort7Hex + Comfort8Hex + Comfort9Hex + Comfort10Hex));
                BinaryFileInHex = result;
            }
            // Same layout as the comfort map: skip 22 bytes, then write 20 bytes from ten
            // 4-character values.
            if (SetLocations.SportThrottleLocation != 0 && RemapFlag == false)
            {
                result = BinaryFileInHex.Remove((int)SetLocations.SportThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.SportThrottleLocation * 2 + 44, (Sport1Hex + Sport2Hex + Sport3Hex + Sport4Hex + Sport5Hex + Sport6Hex + Sport7Hex + Sport8Hex + Sport9Hex + Sport10Hex));
                BinaryFileInHex = result;
            }
            // No offset is added here, unlike the throttle maps. The ten servo values must join to
            // exactly 40 characters.
            if (SetLocations.ComfortServoLocation != 0)
            {
                result = BinaryFileInHex.Remove((int)SetLocations.ComfortServoLocation * 2, 40).Insert((int)SetLocations.ComfortServoLocation * 2, (ComfortServo1Hex + ComfortServo2Hex + ComfortServo3Hex + ComfortServo4Hex + ComfortServo5Hex + ComfortServo6Hex + ComfortServo7Hex + ComfortServo8Hex + ComfortServo9Hex + ComfortServo10Hex));
                BinaryFileInHex = result;
            }
            // Same layout as the comfort servo table: 40 characters from ten values.
            if (SetLocations.SportServoLocation != 0)
            {
                result = BinaryFileInHex.Remove((int)SetLocations.SportServoLocation * 2, 40).Insert((int)SetLocations.SportServoLocation * 2, (SportServo1Hex + SportServo2Hex + SportServo3Hex + SportServo4Hex + SportServo5Hex + SportServo6Hex + SportServo7Hex + SportServo8Hex + SportServo9Hex + SportServo10Hex));
                BinaryFileInHex = result;
            }
            // Flap tables are 16 bytes (32 characters), filled from eight values of 4 characters
            // each.
            if (SetLocations.CSLFlapComfortLocation != 0)
            {
                result = BinaryFileInHex.Remove((int)SetLocations.CSLFlapComfortLocation * 2, 32).Insert((int)SetLocations.CSLFlapComfortLocation * 2, (FlapComfort1Hex + FlapComfort2Hex + FlapComfort3Hex + FlapComfort4Hex + FlapComfort5Hex + FlapComfort6Hex + FlapComfort7Hex + FlapComfort8Hex));
                BinaryFileInHex = result;
            }
            // Same layout as the comfort flap table.
            if (SetLocations.CSLFlapSportLocation != 0)
            {
                result = BinaryFileInHex.Remove((int)SetLocations.CSLFlapSportLocation * 2, 32).Insert((int)SetLocations.CSLFlapSportLocation * 2, (FlapSport1Hex + FlapSport2Hex + FlapSport3Hex + FlapSport4Hex + FlapSport5Hex + FlapSport6Hex + FlapSport7Hex + FlapSport8Hex));
                BinaryFileInHex = result;
            }

            //Remap: Step. <THIS IS NOT A ONE SIZE FITS ALL>
            if (RemapFlag == true && RemapLicensed == true && RemapType == "3")
            {
                //This set of parameters should only be used with MSS52 or MSS54 with non E91 ECU's and barome gauge dependant fuel calculations setting 28/40

                //Full Load - Theoretically equivalent of Wide Open Throttle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation0, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation0, Remap.WOTFuelParameter);
                // Remap locations are passed to Remove and Insert without the * 2 used for
                // SetLocations, so they must already be character indices in the hex string. The
                // same WOT fuel string is written at all three locations.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation1, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation1, Remap.WOTFuelParameter);
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation2, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation2, Remap.WOTFuelParameter);
                //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation0, 6).Insert((int)Remap.InletVanosLocation0, Remap.InletVanosParameter0); //Minimum Inlet Vanos
                // In this branch the remove counts are fixed literals. Each Parameter string must
                // have exactly that length, or the string grows or shrinks and every later
                // location lands in the wrong place.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation1, 2).Insert((int)Remap.InletVanosLocation1, Remap.InletVanosParameter1); //Excess Air Lambda Factor
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation2, 2).Insert((int)Remap.InletVanosLocation2, Remap.InletVanosParameter2); //Minimum Inlet Vanos
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation3, 2).Insert((int)Remap.InletVanosLocation3, Remap.InletVanosParameter3); //Excess Air Lambda Factor
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation4, 4).Insert((int)Remap.InletVanosLocation4, Remap.InletVanosParameter4); //Inlet Manifold Pressure
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation5, 6).Insert((int)Remap.InletVanosLocation5, Remap.InletVanosParameter5); //Minimum Intake Opening Angle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation6, 12).Insert((int)Remap.InletVanosLocation6, Remap.InletVanosParameter6); //Maximum Intake Opening Angle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation7, 12).Insert((int)Remap.InletVanosLocation7, Remap.InletVanosParameter7); //Maximum Intake Closing Angle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation8, 8).Insert((int)Remap.InletVanosLocation8, Remap.InletVanosParameter8); //Volumetric Efficiency Factor
                //Throttle Opening
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningALocation, 12).Insert((int)Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter);  //Full Engine Load Full Throttle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningBLocation0, 8).Insert((int)Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0);  //Part Engine Load Full Throttle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningBLocation1, 4).Insert((int)Remap.ThrottleOpeningBLocation1, Remap.ThrottleOpeningBParameter1);  //Part Engine Load Full Throttle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningBLocation2, 8).Insert((int)Remap.ThrottleOpeningBLocation2, Remap.ThrottleOpeningBParameter2);  //Part Engine Load Full Throttle
                //Knock Control
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl1Location, 192).Insert((int)Remap.KnockFactorCyl1Location, Remap.KnockFactorCyl1Parameter);  //Knock Factor Cylinder 1
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl2Location, 192).Insert((int)Remap.KnockFactorCyl2Location, Remap.KnockFactorCyl2Parameter);  //Knock Factor Cylinder 2
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl3Location, 192).Insert((int)Remap.KnockFactorCyl3Location, Remap.KnockFactorCyl3Parameter);  //Knock Factor Cylinder 3
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl4Location, 192).Insert((int)Remap.KnockFactorCyl4Location, Remap.KnockFactorCyl4Parameter);  //Knock Factor Cylinder 4
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl5Location, 192).Insert((int)Remap.KnockFactorCyl5Location, Remap.KnockFactorCyl5Parameter);  //Knock Factor Cylinder 5
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl6Location, 192).Insert((int)Remap.KnockFactorCyl6Location, Remap.KnockFactorCyl6Parameter);  //Knock Factor Cylinder 6
                //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation0, 44).Insert((int)Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation1, 44).Insert((int)Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation2, 56).Insert((int)Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2);  //Part Engine Load Ignition Parameters 
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation3, 56).Insert((int)Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation4, 56).Insert((int)Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation5, 56).Insert((int)Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation6, 56).Insert((int)Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation7, 56).Insert((int)Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation8, 56).Insert((int)Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8);  //Part Engine Load Ignition Parameters
                //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation0, 52).Insert((int)Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation1, 52).Insert((int)Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation2, 52).Insert((int)Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2);  //Full Engine Load Ignition Parameters
                //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation0, 16).Insert((int)Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation1, 16).Insert((int)Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation2, 16).Insert((int)Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation3, 16).Insert((int)Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3);  //Minimum Ignition Parameters
                //Engine Limits: Rev Limit
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.DynoLimitLocation * 2, 4).Insert((int)SetLocations.DynoLimitLocation * 2, "2008");
                // The 32 characters are the same 4-character value "2008" repeated 8 times, which
                // covers 16 bytes.
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.InGearLimitLocation * 2, 32).Insert((int)SetLocations.InGearLimitLocation * 2, "20082008200820082008200820082008");
                //Road Speed Limit
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.VMAXLocation * 2, 32).Insert((int)SetLocations.VMAXLocation * 2, "10201020102013FE13FE13FE13FE13FE");
                //Throttle Maps: Sport & Comfort Maps
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.ComfortThrottleLocation * 2 + 44, ("00000017006200C0013901C2024002E0036C03E8"));
                // Same +44 offset and 40-character width as the comfort map.
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SportThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.SportThrottleLocation * 2 + 44, ("0000005600C4015A0204029A031C038A03D003E8"));
            }
            //Remap: Mild <THIS IS NOT A ONE SIZE FITS ALL>
            else if (RemapFlag == true && RemapLicensed == true && RemapType == "1")
            {
                //This set of parameters should only be used with MSS52 or MSS54 with non E91 ECU's and barome gauge dependant fuel calculations setting 28/40

                //Full Load - Theoretically equivalent of Wide Open Throttle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation0, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation0, Remap.WOTFuelParameter);
                // From here on, this branch removes exactly the length of each Parameter string.
                // The file length therefore stays fixed only if each Parameter covers the same
                // bytes it replaces.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation1, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation1, Remap.WOTFuelParameter);
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation2, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation2, Remap.WOTFuelParameter);
                //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation0, Remap.InletVanosParameter0.Length).Insert((int)Remap.InletVanosLocation0, Remap.InletVanosParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation1, Remap.InletVanosParameter1.Length).Insert((int)Remap.InletVanosLocation1, Remap.InletVanosParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation2, Remap.InletVanosParameter2.Length).Insert((int)Remap.InletVanosLocation2, Remap.InletVanosParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation3, Remap.InletVanosParameter3.Length).Insert((int)Remap.InletVanosLocation3, Remap.InletVanosParameter3);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation4, Remap.InletVanosParameter4.Length).Insert((int)Remap.InletVanosLocation4, Remap.InletVanosParameter4);  //Inlet Vanos Direct
                // The WU locations are written only by the Mild and Advanced branches. The Step
                // branch instead writes InletVanos locations 5 to 8 with fixed counts.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0.Length).Insert((int)Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1.Length).Insert((int)Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2.Length).Insert((int)Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3.Length).Insert((int)Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3);  //Inlet Vanos Direct
                //Throttle Opening                                                        
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter.Length).Insert((int)Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter);  //Throttle Opening
                // Only throttle location B0 is written here. The Step branch also writes B1 and
                // B2.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0.Length).Insert((int)Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0);  //Throttle Opening
                //Knock Control                                                           
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl1Location, 192).Insert((int)Remap.KnockFactorCyl1Location, Remap.KnockFactorCyl1Parameter);  //Knock Factor Cylinder 1
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl2Location, 192).Insert((int)Remap.KnockFactorCyl2Location, Remap.KnockFactorCyl2Parameter);  //Knock Factor Cylinder 2
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl3Location, 192).Insert((int)Remap.KnockFactorCyl3Location, Remap.KnockFactorCyl3Parameter);  //Knock Factor Cylinder 3
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl4Location, 192).Insert((int)Remap.KnockFactorCyl4Location, Remap.KnockFactorCyl4Parameter);  //Knock Factor Cylinder 4
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl5Location, 192).Insert((int)Remap.KnockFactorCyl5Location, Remap.KnockFactorCyl5Parameter);  //Knock Factor Cylinder 5
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl6Location, 192).Insert((int)Remap.KnockFactorCyl6Location, Remap.KnockFactorCyl6Parameter);  //Knock Factor Cylinder 6
                //Part Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0.Length).Insert((int)Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1.Length).Insert((int)Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2.Length).Insert((int)Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3.Length).Insert((int)Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4.Length).Insert((int)Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5.Length).Insert((int)Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6.Length).Insert((int)Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7.Length).Insert((int)Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8.Length).Insert((int)Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8);  //Part Engine Load Ignition Parameters
                //Full Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0.Length).Insert((int)Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1.Length).Insert((int)Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2.Length).Insert((int)Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2);  //Full Engine Load Ignition Parameters
                //Minimum Ignition Parameters                                             
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0.Length).Insert((int)Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1.Length).Insert((int)Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2.Length).Insert((int)Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3.Length).Insert((int)Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3);  //Minimum Ignition Parameters
                //Engine Coolant Temp Initial Adaptation                                  
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.CoolantAdaptionLocation * 2, 2).Insert((int)Remap.CoolantAdaptionLocation * 2, "94");
                //Engine Limits: Rev Limit                                                
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.DynoLimitLocation * 2, 4).Insert((int)SetLocations.DynoLimitLocation * 2, "2008");
                // Same 16-byte rev limit fill as the Step branch.
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.InGearLimitLocation * 2, 32).Insert((int)SetLocations.InGearLimitLocation * 2, "20082008200820082008200820082008");
                //Road Speed Limit                                                        
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.VMAXLocation * 2, 32).Insert((int)SetLocations.VMAXLocation * 2, "10201020102013FE13FE13FE13FE13FE");
                //Throttle Maps: Sport & Comfort Maps                                     
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.ComfortThrottleLocation * 2 + 44, ("00000017006200C0013901C2024002E0036C03E8"));
                // Same fixed throttle maps as the Step branch.
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SportThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.SportThrottleLocation * 2 + 44, ("0000005600C4015A0204029A031C038A03D003E8"));
            }
            //Remap: Advanced <THIS IS NOT A ONE SIZE FITS ALL>
            else if (RemapFlag == true && RemapLicensed == true && RemapType == "2")
            {
                //This set of parameters should only be used with MSS52 or MSS54 with non E91 ECU's and barome gauge dependant fuel calculations setting 28/40

                //Full Load - Theoretically equivalent of Wide Open Throttle
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation0, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation0, Remap.WOTFuelParameter);
                // The Advanced branch repeats the Mild branch and then adds the two MultiMix
                // writes at the end.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation1, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation1, Remap.WOTFuelParameter);
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTFuelLocation2, Remap.WOTFuelParamLength).Insert((int)Remap.WOTFuelLocation2, Remap.WOTFuelParameter);
                //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation0, Remap.InletVanosParameter0.Length).Insert((int)Remap.InletVanosLocation0, Remap.InletVanosParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation1, Remap.InletVanosParameter1.Length).Insert((int)Remap.InletVanosLocation1, Remap.InletVanosParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation2, Remap.InletVanosParameter2.Length).Insert((int)Remap.InletVanosLocation2, Remap.InletVanosParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation3, Remap.InletVanosParameter3.Length).Insert((int)Remap.InletVanosLocation3, Remap.InletVanosParameter3);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosLocation4, Remap.InletVanosParameter4.Length).Insert((int)Remap.InletVanosLocation4, Remap.InletVanosParameter4);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0.Length).Insert((int)Remap.InletVanosWULocation0, Remap.InletVanosWUParameter0);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1.Length).Insert((int)Remap.InletVanosWULocation1, Remap.InletVanosWUParameter1);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2.Length).Insert((int)Remap.InletVanosWULocation2, Remap.InletVanosWUParameter2);  //Inlet Vanos Direct
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3.Length).Insert((int)Remap.InletVanosWULocation3, Remap.InletVanosWUParameter3);  //Inlet Vanos Direct
                //Throttle Opening                                                        
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter.Length).Insert((int)Remap.ThrottleOpeningALocation, Remap.ThrottleOpeningAParameter);  //Throttle Opening
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0.Length).Insert((int)Remap.ThrottleOpeningBLocation0, Remap.ThrottleOpeningBParameter0);  //Throttle Opening
                //Knock Control                                                           
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl1Location, 192).Insert((int)Remap.KnockFactorCyl1Location, Remap.KnockFactorCyl1Parameter);  //Knock Factor Cylinder 1
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl2Location, 192).Insert((int)Remap.KnockFactorCyl2Location, Remap.KnockFactorCyl2Parameter);  //Knock Factor Cylinder 2
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl3Location, 192).Insert((int)Remap.KnockFactorCyl3Location, Remap.KnockFactorCyl3Parameter);  //Knock Factor Cylinder 3
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl4Location, 192).Insert((int)Remap.KnockFactorCyl4Location, Remap.KnockFactorCyl4Parameter);  //Knock Factor Cylinder 4
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl5Location, 192).Insert((int)Remap.KnockFactorCyl5Location, Remap.KnockFactorCyl5Parameter);  //Knock Factor Cylinder 5
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.KnockFactorCyl6Location, 192).Insert((int)Remap.KnockFactorCyl6Location, Remap.KnockFactorCyl6Parameter);  //Knock Factor Cylinder 6
                //Part Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0.Length).Insert((int)Remap.PTIgnitionParameterLocation0, Remap.PTIgnitionParameter0);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1.Length).Insert((int)Remap.PTIgnitionParameterLocation1, Remap.PTIgnitionParameter1);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2.Length).Insert((int)Remap.PTIgnitionParameterLocation2, Remap.PTIgnitionParameter2);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3.Length).Insert((int)Remap.PTIgnitionParameterLocation3, Remap.PTIgnitionParameter3);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4.Length).Insert((int)Remap.PTIgnitionParameterLocation4, Remap.PTIgnitionParameter4);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5.Length).Insert((int)Remap.PTIgnitionParameterLocation5, Remap.PTIgnitionParameter5);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6.Length).Insert((int)Remap.PTIgnitionParameterLocation6, Remap.PTIgnitionParameter6);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7.Length).Insert((int)Remap.PTIgnitionParameterLocation7, Remap.PTIgnitionParameter7);  //Part Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8.Length).Insert((int)Remap.PTIgnitionParameterLocation8, Remap.PTIgnitionParameter8);  //Part Engine Load Ignition Parameters
                //Full Engine Load Ignition Parameters                                    
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0.Length).Insert((int)Remap.WOTIgnitionParameterLocation0, Remap.WOTIgnitionParameter0);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1.Length).Insert((int)Remap.WOTIgnitionParameterLocation1, Remap.WOTIgnitionParameter1);  //Full Engine Load Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2.Length).Insert((int)Remap.WOTIgnitionParameterLocation2, Remap.WOTIgnitionParameter2);  //Full Engine Load Ignition Parameters
                //Minimum Ignition Parameters                                             
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0.Length).Insert((int)Remap.MinIgnitionParameterLocation0, Remap.MinIgnitionParameter0);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1.Length).Insert((int)Remap.MinIgnitionParameterLocation1, Remap.MinIgnitionParameter1);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2.Length).Insert((int)Remap.MinIgnitionParameterLocation2, Remap.MinIgnitionParameter2);  //Minimum Ignition Parameters
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3.Length).Insert((int)Remap.MinIgnitionParameterLocation3, Remap.MinIgnitionParameter3);  //Minimum Ignition Parameters
                //Engine Coolant Temp Initial Adaptation                                  
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.CoolantAdaptionLocation * 2, 2).Insert((int)Remap.CoolantAdaptionLocation * 2, "94");
                //Engine Limits: Rev Limit                                                
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.DynoLimitLocation * 2, 4).Insert((int)SetLocations.DynoLimitLocation * 2, "2008");
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.InGearLimitLocation * 2, 32).Insert((int)SetLocations.InGearLimitLocation * 2, "20082008200820082008200820082008");
                //Road Speed Limit                                                        
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.VMAXLocation * 2, 32).Insert((int)SetLocations.VMAXLocation * 2, "10201020102013FE13FE13FE13FE13FE");
                //Throttle Maps: Sport & Comfort Maps                                     
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.ComfortThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.ComfortThrottleLocation * 2 + 44, ("00000017006200C0013901C2024002E0036C03E8"));
                BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SportThrottleLocation * 2 + 44, 40).Insert((int)SetLocations.SportThrottleLocation * 2 + 44, ("0000005600C4015A0204029A031C038A03D003E8"));
                // The MultiMix locations are byte offsets. The write starts 24 characters (12
                // bytes) in and replaces a single byte.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MultiMixAdaptA * 2 + 24, 2).Insert((int)Remap.MultiMixAdaptA * 2 + 24, "00");  // MultiMix Adaptation 1
                // Same 12-byte offset and single-byte write as MultiMix Adaptation 1.
                BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MultiMixAdaptB * 2 + 24, 2).Insert((int)Remap.MultiMixAdaptB * 2 + 24, "00");  // MultiMix Adaptation 2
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
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.FuelCutLocation * 2, 2).Insert((int)SetLocations.FuelCutLocation * 2, "3C");
                    BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionMapLocation * 2, 32).Insert((int)Remap.MinIgnitionMapLocation * 2, ("FF7EFF7EFF7EFF74FF74FF88FF9CFF9C"));
                    // The steady-state rows start 10, 46 and 82 characters in, a stride of 36
                    // characters (18 bytes). Each row replaces 26 characters (13 bytes), so the
                    // rows do not overlap.
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 10, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 10, ("A5A6A6A5A5A3A1A3A5BCBCBCBC"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 46, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 46, ("94939291918F8F8F8F8F8F8F8F"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 82, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 82, ("9493918F8E8D8D8D8B8D8D8D8D"));
                    break;
                case "2":
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.FuelCutLocation * 2, 2).Insert((int)SetLocations.FuelCutLocation * 2, "3C");
                    BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionMapLocation * 2, 32).Insert((int)Remap.MinIgnitionMapLocation * 2, ("FF92FF88FF88FF7EFF74FF74FF74FF6A"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 10, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 10, ("A5A6A6A5A5A3A1A3A5BCBCBCBC"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 46, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 46, ("94939291918F8F8F8F8F8F8F8F"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 82, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 82, ("9493918F8E8D8D8D8B8D8D8D8D"));
                    break;
                case "3":
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.FuelCutLocation * 2, 2).Insert((int)SetLocations.FuelCutLocation * 2, "3C");
                    BinaryFileInHex = BinaryFileInHex.Remove((int)Remap.MinIgnitionMapLocation * 2, 32).Insert((int)Remap.MinIgnitionMapLocation * 2, ("FF7EFF7EFF7EFF7EFF74FF60FF4CFF4C"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 10, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 10, ("A5A6A6A5A5A3A1A3A5BCBCBCBC"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 46, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 46, ("94939291918F8F8F8F8F8F8F8F"));
                    BinaryFileInHex = BinaryFileInHex.Remove((int)SetLocations.SteadyStateLocation * 2 + 82, 26).Insert((int)SetLocations.SteadyStateLocation * 2 + 82, ("9493918F8E8D8D8D8B8D8D8D8D"));
                    break;
                default:
                    break;
            }
        }
    }
}
