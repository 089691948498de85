namespace MSS54X_Binary_Modificaton_Tool {
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Navigation;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #pragma warning disable 1591
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 31 "..\..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.MenuItem_ClickGenerateLicense);
            
            #line default
            #line hidden
            return;
            case 2:
            
            #line 35 "..\..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.MenuItem_ClickActivateLicense);
            
            #line default
            #line hidden
            return;
            case 3:
            this.GenerateRemapLicenseMenu = ((System.Windows.Controls.MenuItem)(target));
            
            #line 37 "..\..\..\MainWindow.xaml"
            this.GenerateRemapLicenseMenu.Click += new System.Windows.RoutedEventHandler(this.MenuItem_ClickGenerateRemapLicense);
            
            #line default
            #line hidden
            return;
            case 4:
            
            #line 38 "..\..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.MenuItem_ClickDeActivateLicense);
            
            #line default
            #line hidden
            return;
            case 5:
            
            #line 41 "..\..\..\MainWindow.xaml"
            ((System.Windows.Controls.MenuItem)(target)).Click += new System.Windows.RoutedEventHandler(this.MenuItem_ClickExit);
            
            #line default
            #line hidden
            return;
            case 6:
            this.Browse = ((System.Windows.Controls.Button)(target));
            
            #line 64 "..\..\..\MainWindow.xaml"
            this.Browse.Click += new System.Windows.RoutedEventHandler(this.BrowseButton_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.FileNameBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.BinaryVersion = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.TransmissionBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.ChassisBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.DMETypeBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.SaveFileButton = ((System.Windows.Controls.Button)(target));
            
            #line 213 "..\..\..\MainWindow.xaml"
            this.SaveFileButton.Click += new System.Windows.RoutedEventHandler(this.SaveFileButton_Click);
            
            #line default
            #line hidden
            return;
            case 13:
            this.ApplyChanges = ((System.Windows.Controls.Button)(target));
            
            #line 214 "..\..\..\MainWindow.xaml"
            this.ApplyChanges.Click += new System.Windows.RoutedEventHandler(this.ApplyChangesButton);
            
            #line default
            #line hidden
            return;
            case 14:
            this.DMEVersionBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 15:
            this.ReadTypeBox = ((System.Windows.Controls.TextBox)(target));
            return;
            case 16:
            this.ReloadAppButton = ((System.Windows.Controls.Button)(target));
            
            #line 215 "..\..\..\MainWindow.xaml"
            this.ReloadAppButton.Click += new System.Windows.RoutedEventHandler(this.ReloadButton);
            
            #line default
            #line hidden
            return;
            case 17:
            this.AlphaNCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 339 "..\..\..\MainWindow.xaml"
            this.AlphaNCBX.Checked += new System.Windows.RoutedEventHandler(this.AlphaNCBX_Checked);
            
            #line default
            #line hidden
            
            #line 340 "..\..\..\MainWindow.xaml"
            this.AlphaNCBX.Unchecked += new System.Windows.RoutedEventHandler(this.AlphaNCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 18:
            this.IATSwapComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 344 "..\..\..\MainWindow.xaml"
            this.IATSwapComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.IATSwapComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 19:
            this.CruiseEnableCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 418 "..\..\..\MainWindow.xaml"
            this.CruiseEnableCBX.Unchecked += new System.Windows.RoutedEventHandler(this.CruiseEnableCBX_UnChecked);
            
            #line default
            #line hidden
            
            #line 419 "..\..\..\MainWindow.xaml"
            this.CruiseEnableCBX.Checked += new System.Windows.RoutedEventHandler(this.CruiseEnableCBX_Checked);
            
            #line default
            #line hidden
            return;
            case 20:
            this.NoVMAXCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 420 "..\..\..\MainWindow.xaml"
            this.NoVMAXCBX.Checked += new System.Windows.RoutedEventHandler(this.NoVMAXCBX_Checked);
            
            #line default
            #line hidden
            
            #line 421 "..\..\..\MainWindow.xaml"
            this.NoVMAXCBX.Unchecked += new System.Windows.RoutedEventHandler(this.NoVMAXCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 21:
            this.SMGInertiaCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 424 "..\..\..\MainWindow.xaml"
            this.SMGInertiaCBX.Unchecked += new System.Windows.RoutedEventHandler(this.SMGInertiaCBX_UnChecked);
            
            #line default
            #line hidden
            
            #line 425 "..\..\..\MainWindow.xaml"
            this.SMGInertiaCBX.Checked += new System.Windows.RoutedEventHandler(this.SMGInertiaCBX_Checked);
            
            #line default
            #line hidden
            return;
            case 22:
            this.NoO2CBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 576 "..\..\..\MainWindow.xaml"
            this.NoO2CBX.Checked += new System.Windows.RoutedEventHandler(this.NoO2CBX_Checked);
            
            #line default
            #line hidden
            
            #line 577 "..\..\..\MainWindow.xaml"
            this.NoO2CBX.Unchecked += new System.Windows.RoutedEventHandler(this.NoO2CBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 23:
            this.NoColdStartCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 578 "..\..\..\MainWindow.xaml"
            this.NoColdStartCBX.Checked += new System.Windows.RoutedEventHandler(this.NoColdStartCBX_Checked);
            
            #line default
            #line hidden
            
            #line 579 "..\..\..\MainWindow.xaml"
            this.NoColdStartCBX.Unchecked += new System.Windows.RoutedEventHandler(this.NoColdStartCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 24:
            this.EnableBurbleCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 580 "..\..\..\MainWindow.xaml"
            this.EnableBurbleCBX.Checked += new System.Windows.RoutedEventHandler(this.EnableBurbleCBX_Checked);
            
            #line default
            #line hidden
            
            #line 581 "..\..\..\MainWindow.xaml"
            this.EnableBurbleCBX.Unchecked += new System.Windows.RoutedEventHandler(this.EnableBurbleCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 25:
            this.NoSAPCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 728 "..\..\..\MainWindow.xaml"
            this.NoSAPCBX.Checked += new System.Windows.RoutedEventHandler(this.NoSAPCBX_Checked);
            
            #line default
            #line hidden
            
            #line 729 "..\..\..\MainWindow.xaml"
            this.NoSAPCBX.Unchecked += new System.Windows.RoutedEventHandler(this.NoSAPCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 26:
            this.EWSDeleteCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 730 "..\..\..\MainWindow.xaml"
            this.EWSDeleteCBX.Checked += new System.Windows.RoutedEventHandler(this.EWSDeleteCBX_Checked);
            
            #line default
            #line hidden
            
            #line 731 "..\..\..\MainWindow.xaml"
            this.EWSDeleteCBX.Unchecked += new System.Windows.RoutedEventHandler(this.EWSDeleteCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 27:
            this.CSLFlapCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 742 "..\..\..\MainWindow.xaml"
            this.CSLFlapCBX.Checked += new System.Windows.RoutedEventHandler(this.CSLFlapCBX_Checked);
            
            #line default
            #line hidden
            
            #line 743 "..\..\..\MainWindow.xaml"
            this.CSLFlapCBX.Unchecked += new System.Windows.RoutedEventHandler(this.CSLFlapCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 28:
            this.CSLShiftingCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 744 "..\..\..\MainWindow.xaml"
            this.CSLShiftingCBX.Checked += new System.Windows.RoutedEventHandler(this.CSLShiftingCBX_Checked);
            
            #line default
            #line hidden
            
            #line 745 "..\..\..\MainWindow.xaml"
            this.CSLShiftingCBX.Unchecked += new System.Windows.RoutedEventHandler(this.CSLShiftingCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 29:
            this.ShiftLightComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 765 "..\..\..\MainWindow.xaml"
            this.ShiftLightComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ShiftLightComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 30:
            this.SportMemComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 858 "..\..\..\MainWindow.xaml"
            this.SportMemComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.SportMemComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 31:
            this.DynoRevComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 874 "..\..\..\MainWindow.xaml"
            this.DynoRevComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.DynoRevComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 32:
            this.InGearRevComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 906 "..\..\..\MainWindow.xaml"
            this.InGearRevComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.InGearRevComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 33:
            this.TransmissionSwapComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 969 "..\..\..\MainWindow.xaml"
            this.TransmissionSwapComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.TrannySwap_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 34:
            this.SMGFinalDriveSwapComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 992 "..\..\..\MainWindow.xaml"
            this.SMGFinalDriveSwapComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.SMGFinalDriveSwapComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 35:
            this.MAPSwapComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1014 "..\..\..\MainWindow.xaml"
            this.MAPSwapComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.MAPSwapComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 36:
            this.ClusterSeg6Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1020 "..\..\..\MainWindow.xaml"
            this.ClusterSeg6Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg6Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 37:
            this.ClusterSeg5Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1029 "..\..\..\MainWindow.xaml"
            this.ClusterSeg5Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg5Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 38:
            this.ClusterSeg4Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1038 "..\..\..\MainWindow.xaml"
            this.ClusterSeg4Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg4Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 39:
            this.ClusterSeg3Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1047 "..\..\..\MainWindow.xaml"
            this.ClusterSeg3Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg3Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 40:
            this.ClusterSeg2Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1056 "..\..\..\MainWindow.xaml"
            this.ClusterSeg2Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg2Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 41:
            this.ClusterSeg1Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1065 "..\..\..\MainWindow.xaml"
            this.ClusterSeg1Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg1Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 42:
            this.ClusterSeg0Slider = ((System.Windows.Controls.Slider)(target));
            
            #line 1074 "..\..\..\MainWindow.xaml"
            this.ClusterSeg0Slider.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ClusterSeg0Slider_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 43:
            this.Seg6Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 44:
            this.Seg5Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 45:
            this.Seg4Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 46:
            this.Seg3Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 47:
            this.Seg2Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 48:
            this.Seg1Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 49:
            this.Seg0Box = ((System.Windows.Controls.TextBox)(target));
            return;
            case 50:
            this.DisableCatProtectionCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1131 "..\..\..\MainWindow.xaml"
            this.DisableCatProtectionCBX.Checked += new System.Windows.RoutedEventHandler(this.DisableCatProtectionCBX_Checked);
            
            #line default
            #line hidden
            
            #line 1132 "..\..\..\MainWindow.xaml"
            this.DisableCatProtectionCBX.Unchecked += new System.Windows.RoutedEventHandler(this.DisableCatProtectionCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 51:
            this.DisableEGTCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1244 "..\..\..\MainWindow.xaml"
            this.DisableEGTCBX.Checked += new System.Windows.RoutedEventHandler(this.DisableEGTCBX_Checked);
            
            #line default
            #line hidden
            
            #line 1245 "..\..\..\MainWindow.xaml"
            this.DisableEGTCBX.Unchecked += new System.Windows.RoutedEventHandler(this.DisableEGTCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 52:
            this.RearO2DeleteCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1274 "..\..\..\MainWindow.xaml"
            this.RearO2DeleteCBX.Checked += new System.Windows.RoutedEventHandler(this.RearO2DeleteCBX_Checked);
            
            #line default
            #line hidden
            
            #line 1275 "..\..\..\MainWindow.xaml"
            this.RearO2DeleteCBX.Unchecked += new System.Windows.RoutedEventHandler(this.RearO2DeleteCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 53:
            this.IntDME151CBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1332 "..\..\..\MainWindow.xaml"
            this.IntDME151CBX.Checked += new System.Windows.RoutedEventHandler(this.IntDME151CBX_Checked);
            
            #line default
            #line hidden
            
            #line 1333 "..\..\..\MainWindow.xaml"
            this.IntDME151CBX.Unchecked += new System.Windows.RoutedEventHandler(this.IntDME151CBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 54:
            this.MotorsportStatDTC = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1334 "..\..\..\MainWindow.xaml"
            this.MotorsportStatDTC.Checked += new System.Windows.RoutedEventHandler(this.MotorsportStatDTC_Checked);
            
            #line default
            #line hidden
            
            #line 1335 "..\..\..\MainWindow.xaml"
            this.MotorsportStatDTC.Unchecked += new System.Windows.RoutedEventHandler(this.MotorsportStatDTC_UnChecked);
            
            #line default
            #line hidden
            return;
            case 55:
            this.EGTCatProtectionComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1342 "..\..\..\MainWindow.xaml"
            this.EGTCatProtectionComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.EGTCatProtectionComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 56:
            this.GPSDisableCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1497 "..\..\..\MainWindow.xaml"
            this.GPSDisableCBX.Unchecked += new System.Windows.RoutedEventHandler(this.GPSDisableCBX_Unchecked);
            
            #line default
            #line hidden
            
            #line 1498 "..\..\..\MainWindow.xaml"
            this.GPSDisableCBX.Checked += new System.Windows.RoutedEventHandler(this.GPSDisableCBX_Checked);
            
            #line default
            #line hidden
            return;
            case 57:
            this.IdleSpeedComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1538 "..\..\..\MainWindow.xaml"
            this.IdleSpeedComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.IdleSpeedComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 58:
            this.ClutchSwitchComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1564 "..\..\..\MainWindow.xaml"
            this.ClutchSwitchComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ClutchSwitchCombo_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 59:
            this.Electric_Fan_Tweaks = ((System.Windows.Controls.Label)(target));
            return;
            case 60:
            this.AuxFanComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1584 "..\..\..\MainWindow.xaml"
            this.AuxFanComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.AuxFanCombo_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 61:
            this.RemapCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1603 "..\..\..\MainWindow.xaml"
            this.RemapCBX.Checked += new System.Windows.RoutedEventHandler(this.RemapCBX_Checked);
            
            #line default
            #line hidden
            
            #line 1604 "..\..\..\MainWindow.xaml"
            this.RemapCBX.Unchecked += new System.Windows.RoutedEventHandler(this.RemapCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 62:
            this.RemapTypeComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1619 "..\..\..\MainWindow.xaml"
            this.RemapTypeComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.RemapTypeComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 63:
            this.image = ((System.Windows.Controls.Image)(target));
            return;
            case 64:
            this.textBlock = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 65:
            
            #line 1640 "..\..\..\MainWindow.xaml"
            ((System.Windows.Documents.Hyperlink)(target)).RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(this.Hyperlink_RequestNavigate);
            
            #line default
            #line hidden
            return;
            case 66:
            this.BackfireCBX = ((System.Windows.Controls.CheckBox)(target));
            
            #line 1677 "..\..\..\MainWindow.xaml"
            this.BackfireCBX.Checked += new System.Windows.RoutedEventHandler(this.BackfireCBX_Checked);
            
            #line default
            #line hidden
            
            #line 1678 "..\..\..\MainWindow.xaml"
            this.BackfireCBX.Unchecked += new System.Windows.RoutedEventHandler(this.BackfireCBX_UnChecked);
            
            #line default
            #line hidden
            return;
            case 67:
            
            #line 1683 "..\..\..\MainWindow.xaml"
            ((System.Windows.Documents.Hyperlink)(target)).RequestNavigate += new System.Windows.Navigation.RequestNavigateEventHandler(this.Hyperlink_RequestNavigate);
            
            #line default
            #line hidden
            return;
            case 68:
            this.BackfireComboBox = ((System.Windows.Controls.ComboBox)(target));
            
            #line 1704 "..\..\..\MainWindow.xaml"
            this.BackfireComboBox.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.BackfireComboBox_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 69:
            this.FlapControlComfortSlider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 1732 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 70:
            this.FlapControlComfortSlider2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1741 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider2_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 71:
            this.FlapControlComfortSlider3 = ((System.Windows.Controls.Slider)(target));
            
            #line 1750 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider3_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 72:
            this.FlapControlComfortSlider4 = ((System.Windows.Controls.Slider)(target));
            
            #line 1759 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider4_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 73:
            this.FlapControlComfortSlider5 = ((System.Windows.Controls.Slider)(target));
            
            #line 1768 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider5_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 74:
            this.FlapControlComfortSlider6 = ((System.Windows.Controls.Slider)(target));
            
            #line 1777 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider6_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 75:
            this.FlapControlComfortSlider7 = ((System.Windows.Controls.Slider)(target));
            
            #line 1786 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider7_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 76:
            this.FlapControlComfortSlider8 = ((System.Windows.Controls.Slider)(target));
            
            #line 1795 "..\..\..\MainWindow.xaml"
            this.FlapControlComfortSlider8.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlComfortSlider8_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 77:
            this.FlapControlComfortBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 78:
            this.FlapControlComfortBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 79:
            this.FlapControlComfortBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 80:
            this.FlapControlComfortBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 81:
            this.FlapControlComfortBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 82:
            this.FlapControlComfortBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 83:
            this.FlapControlComfortBox7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 84:
            this.FlapControlComfortBox8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 85:
            this.FlapControlSportSlider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 1857 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 86:
            this.FlapControlSportSlider2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1866 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider2_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 87:
            this.FlapControlSportSlider3 = ((System.Windows.Controls.Slider)(target));
            
            #line 1875 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider3_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 88:
            this.FlapControlSportSlider4 = ((System.Windows.Controls.Slider)(target));
            
            #line 1884 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider4_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 89:
            this.FlapControlSportSlider5 = ((System.Windows.Controls.Slider)(target));
            
            #line 1893 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider5_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 90:
            this.FlapControlSportSlider6 = ((System.Windows.Controls.Slider)(target));
            
            #line 1902 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider6_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 91:
            this.FlapControlSportSlider7 = ((System.Windows.Controls.Slider)(target));
            
            #line 1911 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider7_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 92:
            this.FlapControlSportSlider8 = ((System.Windows.Controls.Slider)(target));
            
            #line 1920 "..\..\..\MainWindow.xaml"
            this.FlapControlSportSlider8.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.FlapControlSportSlider8_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 93:
            this.FlapControlSportBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 94:
            this.FlapControlSportBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 95:
            this.FlapControlSportBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 96:
            this.FlapControlSportBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 97:
            this.FlapControlSportBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 98:
            this.FlapControlSportBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 99:
            this.FlapControlSportBox7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 100:
            this.FlapControlSportBox8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 101:
            this.ComfortSlider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 1982 "..\..\..\MainWindow.xaml"
            this.ComfortSlider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 102:
            this.ComfortSlider2 = ((System.Windows.Controls.Slider)(target));
            
            #line 1991 "..\..\..\MainWindow.xaml"
            this.ComfortSlider2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider2_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 103:
            this.ComfortSlider3 = ((System.Windows.Controls.Slider)(target));
            
            #line 2000 "..\..\..\MainWindow.xaml"
            this.ComfortSlider3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider3_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 104:
            this.ComfortSlider4 = ((System.Windows.Controls.Slider)(target));
            
            #line 2009 "..\..\..\MainWindow.xaml"
            this.ComfortSlider4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider4_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 105:
            this.ComfortSlider5 = ((System.Windows.Controls.Slider)(target));
            
            #line 2018 "..\..\..\MainWindow.xaml"
            this.ComfortSlider5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider5_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 106:
            this.ComfortSlider6 = ((System.Windows.Controls.Slider)(target));
            
            #line 2027 "..\..\..\MainWindow.xaml"
            this.ComfortSlider6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider6_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 107:
            this.ComfortSlider7 = ((System.Windows.Controls.Slider)(target));
            
            #line 2036 "..\..\..\MainWindow.xaml"
            this.ComfortSlider7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider7_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 108:
            this.ComfortSlider8 = ((System.Windows.Controls.Slider)(target));
            
            #line 2045 "..\..\..\MainWindow.xaml"
            this.ComfortSlider8.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider8_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 109:
            this.ComfortSlider9 = ((System.Windows.Controls.Slider)(target));
            
            #line 2054 "..\..\..\MainWindow.xaml"
            this.ComfortSlider9.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider9_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 110:
            this.ComfortSlider10 = ((System.Windows.Controls.Slider)(target));
            
            #line 2063 "..\..\..\MainWindow.xaml"
            this.ComfortSlider10.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortSlider10_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 111:
            this.ComfortBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 112:
            this.ComfortBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 113:
            this.ComfortBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 114:
            this.ComfortBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 115:
            this.ComfortBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 116:
            this.ComfortBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 117:
            this.ComfortBox7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 118:
            this.ComfortBox8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 119:
            this.ComfortBox9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 120:
            this.ComfortBox10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 121:
            this.SportSlider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 2107 "..\..\..\MainWindow.xaml"
            this.SportSlider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 122:
            this.SportSlider2 = ((System.Windows.Controls.Slider)(target));
            
            #line 2116 "..\..\..\MainWindow.xaml"
            this.SportSlider2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider2_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 123:
            this.SportSlider3 = ((System.Windows.Controls.Slider)(target));
            
            #line 2125 "..\..\..\MainWindow.xaml"
            this.SportSlider3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider3_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 124:
            this.SportSlider4 = ((System.Windows.Controls.Slider)(target));
            
            #line 2134 "..\..\..\MainWindow.xaml"
            this.SportSlider4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider4_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 125:
            this.SportSlider5 = ((System.Windows.Controls.Slider)(target));
            
            #line 2143 "..\..\..\MainWindow.xaml"
            this.SportSlider5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider5_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 126:
            this.SportSlider6 = ((System.Windows.Controls.Slider)(target));
            
            #line 2152 "..\..\..\MainWindow.xaml"
            this.SportSlider6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider6_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 127:
            this.SportSlider7 = ((System.Windows.Controls.Slider)(target));
            
            #line 2161 "..\..\..\MainWindow.xaml"
            this.SportSlider7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider7_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 128:
            this.SportSlider8 = ((System.Windows.Controls.Slider)(target));
            
            #line 2170 "..\..\..\MainWindow.xaml"
            this.SportSlider8.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider8_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 129:
            this.SportSlider9 = ((System.Windows.Controls.Slider)(target));
            
            #line 2179 "..\..\..\MainWindow.xaml"
            this.SportSlider9.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider9_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 130:
            this.SportSlider10 = ((System.Windows.Controls.Slider)(target));
            
            #line 2188 "..\..\..\MainWindow.xaml"
            this.SportSlider10.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportSlider10_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 131:
            this.SportBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 132:
            this.SportBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 133:
            this.SportBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 134:
            this.SportBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 135:
            this.SportBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 136:
            this.SportBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 137:
            this.SportBox7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 138:
            this.SportBox8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 139:
            this.SportBox9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 140:
            this.SportBox10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 141:
            this.ServotronicConfortTab = ((System.Windows.Controls.TabItem)(target));
            return;
            case 142:
            this.ComfortServoSlider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 2232 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 143:
            this.ComfortServoSlider2 = ((System.Windows.Controls.Slider)(target));
            
            #line 2241 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider2_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 144:
            this.ComfortServoSlider3 = ((System.Windows.Controls.Slider)(target));
            
            #line 2250 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider3_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 145:
            this.ComfortServoSlider4 = ((System.Windows.Controls.Slider)(target));
            
            #line 2259 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider4_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 146:
            this.ComfortServoSlider5 = ((System.Windows.Controls.Slider)(target));
            
            #line 2268 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider5_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 147:
            this.ComfortServoSlider6 = ((System.Windows.Controls.Slider)(target));
            
            #line 2277 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider6_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 148:
            this.ComfortServoSlider7 = ((System.Windows.Controls.Slider)(target));
            
            #line 2286 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider7_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 149:
            this.ComfortServoSlider8 = ((System.Windows.Controls.Slider)(target));
            
            #line 2295 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider8.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider8_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 150:
            this.ComfortServoSlider9 = ((System.Windows.Controls.Slider)(target));
            
            #line 2304 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider9.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider9_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 151:
            this.ComfortServoSlider10 = ((System.Windows.Controls.Slider)(target));
            
            #line 2313 "..\..\..\MainWindow.xaml"
            this.ComfortServoSlider10.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.ComfortServoSlider10_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 152:
            this.ComfortServoBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 153:
            this.ComfortServoBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 154:
            this.ComfortServoBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 155:
            this.ComfortServoBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 156:
            this.ComfortServoBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 157:
            this.ComfortServoBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 158:
            this.ComfortServoBox7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 159:
            this.ComfortServoBox8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 160:
            this.ComfortServoBox9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 161:
            this.ComfortServoBox10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 162:
            this.ServotronicSportTab = ((System.Windows.Controls.TabItem)(target));
            return;
            case 163:
            this.SportServoSlider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 2357 "..\..\..\MainWindow.xaml"
            this.SportServoSlider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 164:
            this.SportServoSlider2 = ((System.Windows.Controls.Slider)(target));
            
            #line 2366 "..\..\..\MainWindow.xaml"
            this.SportServoSlider2.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider2_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 165:
            this.SportServoSlider3 = ((System.Windows.Controls.Slider)(target));
            
            #line 2375 "..\..\..\MainWindow.xaml"
            this.SportServoSlider3.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider3_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 166:
            this.SportServoSlider4 = ((System.Windows.Controls.Slider)(target));
            
            #line 2384 "..\..\..\MainWindow.xaml"
            this.SportServoSlider4.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider4_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 167:
            this.SportServoSlider5 = ((System.Windows.Controls.Slider)(target));
            
            #line 2393 "..\..\..\MainWindow.xaml"
            this.SportServoSlider5.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider5_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 168:
            this.SportServoSlider6 = ((System.Windows.Controls.Slider)(target));
            
            #line 2402 "..\..\..\MainWindow.xaml"
            this.SportServoSlider6.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider6_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 169:
            this.SportServoSlider7 = ((System.Windows.Controls.Slider)(target));
            
            #line 2411 "..\..\..\MainWindow.xaml"
            this.SportServoSlider7.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider7_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 170:
            this.SportServoSlider8 = ((System.Windows.Controls.Slider)(target));
            
            #line 2420 "..\..\..\MainWindow.xaml"
            this.SportServoSlider8.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider8_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 171:
            this.SportServoSlider9 = ((System.Windows.Controls.Slider)(target));
            
            #line 2429 "..\..\..\MainWindow.xaml"
            this.SportServoSlider9.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider9_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 172:
            this.SportServoSlider10 = ((System.Windows.Controls.Slider)(target));
            
            #line 2438 "..\..\..\MainWindow.xaml"
            this.SportServoSlider10.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.SportServoSlider10_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 173:
            this.SportServoBox1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 174:
            this.SportServoBox2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 175:
            this.SportServoBox3 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 176:
            this.SportServoBox4 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 177:
            this.SportServoBox5 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 178:
            this.SportServoBox6 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 179:
            this.SportServoBox7 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 180:
            this.SportServoBox8 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 181:
            this.SportServoBox9 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 182:
            this.SportServoBox10 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 183:
            this.StatusBarBox = ((System.Windows.Controls.Primitives.StatusBar)(target));
            return;
            case 184:
            this.StatusText = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 185:
            this.RegionBox = ((System.Windows.Controls.TextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        #line default
        #line hidden
    }
}
