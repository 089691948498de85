/*
 * Builds a license request for the tool and offers it for copying, saving or payment. When the
 * window opens, it looks for an earlier request in the current-user registry. Depending on the
 * user's choice, it then moves that request and its license into version-keyed subkeys, copies the
 * old request to the clipboard and closes, or just closes. It reads the loaded binary's version
 * and transmission from application properties and reads the machine's cryptography GUID.
 * Generating joins these with the form fields, encrypts the result into meh, stores it as GUID and
 * picks a price and payment URL. The copy, save and buy handlers read meh or urlsafestring, so
 * they rely on generation having run first.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using System.IO;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Interaction logic for RegistrationWindow.xaml
    /// </summary>
    public partial class RegistrationWindow : Window
    {
        public string GlobalDMEVersion, GlobalTransmission, MachineGUID, meh, PayPalURL;
    	GetDMEInfoClass DMEInfo = new GetDMEInfoClass();
        NewCrypto GetSetEnc = new NewCrypto();
        /// <summary>
        /// ExistingActivation is filled only when an old license is migrated, and urlsafestring is
        /// filled only by GenerateButton_Click.
        /// </summary>
        public string ExistingActivation, GetRegKey, urlsafestring;

        public RegistrationWindow()
        {
           
            InitializeComponent();
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            string existingGUID = string.Empty;
            //Check for any existing licenses etc..
            RegistryKey RKCU = null;
            RegistryKey RK = null;
            if (Environment.Is64BitOperatingSystem)
            {
                RKCU = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
            }
            else
            {
                RKCU = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
            }
            // If the subkey or the GUID value is absent, the null result leads to a
            // NullReferenceException here, and RKCU ends up null, which means there is no earlier
            // request.
            try
            {
                RKCU = RKCU.OpenSubKey(@"Software\\MSS5XTool\\");
                existingGUID = RKCU.GetValue("GUID").ToString();
            }
            catch (NullReferenceException)
            {
                RKCU = null;
            }

            if (RKCU != null)
            {
               MessageBoxResult result = System.Windows.MessageBox.Show("Do you want to backup your existing license and proceed with a new license request? If so, please click 'Yes'." + Environment.NewLine + Environment.NewLine  + "If you just want to copy your existing license request key to the clipboard click 'No'.", "Existing license detected!", MessageBoxButton.YesNoCancel);
                // Yes migrates the old entries, No copies the old request and closes, and Cancel
                // closes; any other result only writes to the console.
                switch (result)
                {
                    case MessageBoxResult.Cancel:
                        this.Close();
                        break;
                    case MessageBoxResult.Yes:
               
                        RegistryKey RKCU64 = null;
                        if (Environment.Is64BitOperatingSystem)
                        {
                            RKCU64 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64);
                        }
                        else
                        {
                            RKCU64 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
                        }
                        // Any exception in this block, such as a missing License value, is
                        // swallowed, so steps that already ran stay done and later ones are
                        // skipped.
                        try
                        {
                            RKCU = Registry.CurrentUser.CreateSubKey(@"Software\MSS5XTool\Licenses");
                            RK = Registry.CurrentUser.CreateSubKey(@"Software\MSS5XTool\Requests");
                            RKCU64 = RKCU64.OpenSubKey(@"Software\\MSS5XTool\\");
                            // The stored request decrypts to the slash-joined string built in
                            // GenerateButton_Click, so sub[3] is the DME version; for example,
                            // "g/m/t/V1/tr/n" gives the keys GUID_V1 and License_V1.
                            string[] sub = NewCrypto.DecryptRijndael(existingGUID, "ENCRYPTION_PASSPHRASE_PLACEHOLDER").Split('/');
                            // read your existing settings into variables
                            ExistingActivation = RKCU64.GetValue("License").ToString();
                            // put your (actually old) registry settings into the new location
                            RK.SetValue("GUID_" + sub[3], existingGUID);
                            RKCU.SetValue("License_" + sub[3], ExistingActivation);
                            // remove old registry settings
                            RegistryKey regDirsKeyToModify = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\MSS5XTool", true);
                            // Removing the top-level values means the next opening of this window
                            // no longer finds an existing request.
                            regDirsKeyToModify.DeleteValue("GUID");
                            regDirsKeyToModify.DeleteValue("License");
                        }
                        catch
                        {
                        } 
                        break;
                    case MessageBoxResult.No:
                        MessageBox.Show("Your existing license request has been copied to your clipboard");
                        // The request copied here is the still-encrypted value read from the
                        // registry.
                        System.Windows.Clipboard.SetText(existingGUID);
                        // ... user didn't click Yes and didn't click Cancel.
                        // Processing of the No button here.
                        this.Close();
                        break;
                    default:
                        Console.WriteLine("Default case");
                        break;
                }

            }
            //If no binary file loaded then can't generate license, so disable generate button and combobox
            if (System.Windows.Application.Current.Properties["GlobalDMEVersion"].ToString() != "")
            {
                 // An empty GlobalDMEVersion signals that no binary is loaded, and both properties
                 // must exist before this window is built or ToString throws.
                 GlobalDMEVersion = System.Windows.Application.Current.Properties["GlobalDMEVersion"].ToString();
                GlobalTransmission = System.Windows.Application.Current.Properties["GlobalTransmission"].ToString();

				RegDMEVersionBox.Text = GlobalDMEVersion;
				LicenseTypeCombo.IsEnabled = true;
            }
            else
            {
                RegDMEVersionBox.Text = "No binary loaded";
                GenerateButton.IsEnabled = false;
                LicenseTypeCombo.IsEnabled = false;
            }
            
            //Get unique machine serial number to base license key on.
			MachineGUID = string.Empty;
            RegistryKey RKLM = null;
            // Opening the 64-bit view on a 64-bit OS stops a 32-bit process from being redirected
            // to the 32-bit view of HKLM Software.
            if (Environment.Is64BitOperatingSystem)
            {
                RKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            }
            else
            {
                RKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            }
            // If the key or value is missing, MachineGUID stays empty and the request string then
            // begins with "/".
            try
            {
                RKLM = RKLM.OpenSubKey(@"Software\\Microsoft\\Cryptography\\");
                MachineGUID = RKLM.GetValue("MachineGuid").ToString();
            }
            catch (NullReferenceException)
            {

            }
        }

        public void GenerateButton_Click(object sender, RoutedEventArgs e)
        {
            string ClearReg = "";
			CopySerialButton.IsEnabled = true;
            string GetDMEInfo = System.Windows.Application.Current.Properties["GlobalDMEVersion"].ToString();
            // The request is six fields joined with "/": machine GUID, email, license type, DME
            // version, transmission and full name, so the version sits at index 3, where the
            // constructor's migration reads it.
            string Trans = System.Windows.Application.Current.Properties["GlobalTransmission"].ToString();
            // create your string
            ClearReg = MachineGUID + "/" + EmailAddressBox.Text + "/" + LicenseTypeCombo.Text + "/" + GetDMEInfo + "/" + Trans + "/" + RegFullNameBox.Text; 

            // Encrypt using rijndael AES encryption

            meh = NewCrypto.EncryptRijndael(ClearReg, "ENCRYPTION_PASSPHRASE_PLACEHOLDER");

            // Swapping '+' for '-' and '/' for '_' keeps the request from being misread when it is
            // sent as a URL query value, where '+' means a space and '/' could be taken as a
            // separator.
            urlsafestring = meh.Replace('+', '-').Replace('/', '_');

            // write encrypted string to registry
            RegistryKey RK = Registry.CurrentUser.CreateSubKey(@"Software\MSS5XTool");
            // Storing the request under GUID is what the constructor detects as an existing
            // request the next time the window opens.
            RK.SetValue("GUID", meh);
            RK.Close();
            GenerateButton.IsEnabled = false;

            SaveRequest.IsEnabled = true;
            // Only these two exact combo texts set a price and URL; any other text leaves
            // BuyButton and PayPalURL as they were.
            if (LicenseTypeCombo.Text == "Single Binary Version")
            {
                LicenseLabel.Content = "Single Binary License - £20";
                PayPalURL = "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=SINGLE_BUTTON_ID_PLACEHOLDER";
                BuyButton.IsEnabled = true;
            }
            if (LicenseTypeCombo.Text == "Unlimited Binary Version")
            {
                LicenseLabel.Content = "Unlimited Binary License - £150";
                PayPalURL = "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=UNLIMITED_BUTTON_ID_PLACEHOLDER";
                BuyButton.IsEnabled = true;
            }
        }

        private void CopyKeyButton_Click(object sender, RoutedEventArgs e)
        {
            // This copies meh itself, not the URL-safe form.
            System.Windows.Clipboard.SetText(meh);
            System.Windows.MessageBox.Show("Key copied to clipboard OK");
            GenerateButton.IsEnabled = false;
        }


		/// <summary>
		/// Changing the license type requires a new request, so Generate is enabled again and
		/// copying is blocked until the request is regenerated.
		/// </summary>
		private void LicenseTypeCombo_TextChanged(object sender, SelectionChangedEventArgs e)
        {
        	GenerateButton.IsEnabled = true;
			CopySerialButton.IsEnabled = false;
		}
		
        /// <summary>
        /// The payment URL carries urlsafestring as its custom field and the DME version as os0,
        /// and PayPalURL is set only when GenerateButton_Click enabled this button.
        /// </summary>
        private void PayButton_Click(object sender, RoutedEventArgs e)
        {
        	// Windows code
			Process.Start(PayPalURL + "&custom=" + urlsafestring + "&os0=" + GlobalDMEVersion);
			MessageBox.Show("Your license activation key is generated automatically and e-mailed to you within a few minutes. Sometimes the email may land in your junk/spam so please ensure you check that, and the email account linked to your PayPal before contacting DorteFen.");
        }

        public void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // The first focus clears the box's placeholder text, and unsubscribing then keeps any
            // typed text from being cleared on later focus.
            TextBox tbox = (TextBox)sender;
            tbox.Text = string.Empty;
            tbox.GotFocus -= this.TextBox_GotFocus;

        }

        /// <summary>
        /// Each save overwrites any earlier LicenseRequest.txt on the Desktop with the current meh.
        /// </summary>
        private void SaveRequest_Click(object sender, RoutedEventArgs e)
        {
            //Write license request string to text file and save to desktop so user can send by e-mail if req'd
            File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\LicenseRequest.txt", meh);
            MessageBox.Show("A text file called 'LicenseRequest.txt' containing your license request string has been saved to your Desktop, please e-mail this to 'licensing@tool-support.example' if requested");
        }
    }
}
