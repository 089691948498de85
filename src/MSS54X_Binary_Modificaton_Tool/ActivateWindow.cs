using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

namespace MSS54X_Binary_Modificaton_Tool
{
    public partial class ActivateWindow : Window
    {
        public bool LicReqFoundInReg = true;
        public string[] decodedvals;
        public string tempdecode;
        public string heh;
        public string heh2;
        public string MachineIDReq;
        public string MachineIDAct;
        public string LicenseTypeReq;
        public string LicenseTypeAct;
        public string BinaryVerReq;
        public string BinaryVerAct;
        public string GUIDKey;
        public string GetRegKey;
        public string CheckforGUID;
        public string CheckforExistingActivation;
        NewCrypto GetSetEnc = new NewCrypto();

        public ActivateWindow()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            InitializeComponent();
            CheckforGUID = String.Empty;
            RegistryKey localKey = null;

            // The registry view is picked to match the operating system bitness.
            if (Environment.Is64BitOperatingSystem) {
                localKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64); }
            
            else
            { //This is a 32 bit app.
                localKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
            }

            //Now we look for the key that has the match with the GUID
            try
            {
                //Open HKEY_CURRENT_USER/Software/MSS5XTool/
                localKey = localKey.OpenSubKey(@"Software\\MSS5XTool\\");

                //Attempt to grab a value for the GUID
                CheckforGUID = localKey.GetValue("GUID").ToString();
                LicReqFoundInReg = true;
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(@"No license request found, please generate a license request before trying to activate the software");
                ActivateLicButton.IsEnabled = false;
                ActivationKeyBox.IsReadOnly = true;
                LicReqFoundInReg = false;
                // Hide does not stop the constructor, so the next block still runs and again
                // catches the null key.
                Hide();
            }

            //Lets now check for an existing licence key, and if found, load it into the text box.
            try
            {
                //Check for a licence key
                CheckforExistingActivation = localKey.GetValue("License").ToString();
                if (CheckforGUID != null)
                {
                    ActivationKeyBox.Text = CheckforExistingActivation;
                    ActivationKeyBox.IsReadOnly = true;
                    ActivateLicButton.IsEnabled = false;
                    LicReqFoundInReg = true;
                    MessageBox.Show(@"Software already activated, no further action required");
                }
            }
            catch (NullReferenceException)
            {
                //Key not found.
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (LicReqFoundInReg)
            {
                //Decrypt the license request with the passphrase RegistrationWindow encrypted it with
                string[] decodedreq = NewCrypto.DecryptRijndael(CheckforGUID, "ENCRYPTION_PASSPHRASE_PLACEHOLDER").Split('/');
                MachineIDReq = decodedreq[0];
                LicenseTypeReq = decodedreq[2];
                BinaryVerReq = decodedreq[3];

                if (ActivationKeyBox.Text != "" && NewCrypto.IsBase64String(Regex.Replace(ActivationKeyBox.Text, @" ", "")))
                {
                    //Decrypt the activation key.
                    string[] decodedact = NewCrypto.DecryptRijndael(ActivationKeyBox.Text, "ACTIVATION_PASSPHRASE").Split('/');
                    LicenseTypeAct = decodedact[0];
                    MachineIDAct = decodedact[1];
                    BinaryVerAct = decodedact[2];
                }
                else
                {
                    MessageBox.Show("Not a valid activation code");
                }

                // Only the machine ID and binary version must match. The licence type is not
                // compared.
                if (MachineIDReq == MachineIDAct && BinaryVerReq == BinaryVerAct)
                {
                    MessageBox.Show(@"Key validated OK!");
                    RegistryKey activecheck = Registry.CurrentUser.CreateSubKey(@"Software\MSS5XTool");
                    activecheck.SetValue("License", ActivationKeyBox.Text);

                    activecheck.Close();
                    MessageBox.Show(@"Key installed OK!" + "\r\n\r\nThe application will now restart.");
                    // Restart starts a new process, and the Shutdown call then ends this one.
                    System.Windows.Forms.Application.Restart();
                    Application.Current.Shutdown();
                }
                else
                {
                    MessageBox.Show(@"There appears to me a mismatch in your request & activation codes!" +
                        "\r\n                    " +
                        "\r\nIs this the same PC you used to generate the license request?");
                }
            }

        }
    }
}
