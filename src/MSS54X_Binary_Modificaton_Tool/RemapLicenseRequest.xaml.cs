/*
 * Builds a remap request from the machine id and the loaded read's version, and lets the user copy
 * it. A key is accepted only when its decrypted fields name that same machine and version; it is
 * then stored under the current user's registry key and the application restarts. The version
 * comes from the application-wide Properties bag, whose GlobalDMEVersion entry must exist because
 * ToString is called on it directly.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows;
using Microsoft.Win32;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// The remap's request/activation pair: the request is this machine's id and the loaded read's
    /// version, encrypted as RegistrationWindow encrypts a licence request; a remap key is checked
    /// as ActivateWindow checks an activation and stored as RemapLicense.
    /// </summary>
    public partial class RemapLicenseRequest : Window
    {
        public string MachineGUID, GlobalDMEVersion, RemapRequest;

        public RemapLicenseRequest()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            InitializeComponent();
            MachineGUID = MainWindow.GetMachineGUID();
            GlobalDMEVersion = Application.Current.Properties["GlobalDMEVersion"].ToString();
            // An empty version means no read is loaded. The early return leaves RemapRequest null,
            // and disabling the copy button keeps CopyRequestButton_Click from reaching it.
            if (GlobalDMEVersion == "")
            {
                RemapRequestBox.Text = "No binary loaded";
                CopyRequestButton.IsEnabled = false;
                ActivateRemapButton.IsEnabled = false;
                return;
            }
            // The plain text is the machine id and the version joined by a slash, for example
            // id/211322001501, before encryption.
            RemapRequest = NewCrypto.EncryptRijndael(MachineGUID + "/" + GlobalDMEVersion, "ENCRYPTION_PASSPHRASE_PLACEHOLDER");
            RemapRequestBox.Text = RemapRequest;
        }

        private void CopyRequestButton_Click(object sender, RoutedEventArgs e)
        {
            Clipboard.SetText(RemapRequest);
            MessageBox.Show("Remap request copied to clipboard OK");
        }

        private void ActivateRemapButton_Click(object sender, RoutedEventArgs e)
        {
            // Starts empty so that every failure (blank box, text that is not Base64, or a failed
            // decryption) falls through to the length test and gets the same mismatch message.
            string[] decodedact = new string[0];
            // Spaces are removed only for the Base64 test. The text that is decrypted and stored
            // is the box exactly as typed.
            if (RemapKeyBox.Text != "" && NewCrypto.IsBase64String(Regex.Replace(RemapKeyBox.Text, @" ", "")))
            {
                try
                {
                    //License type / machine ID / binary version, as in an activation key.
                    decodedact = NewCrypto.DecryptRijndael(RemapKeyBox.Text, "ACTIVATION_PASSPHRASE").Split('/');
                }
                catch (CryptographicException)
                {
                }
            }
            // Field 0 is never compared. Fields 1 and 2 must match exactly, and any fields after
            // the third are ignored.
            if (decodedact.Length < 3 || decodedact[1] != MachineGUID || decodedact[2] != GlobalDMEVersion)
            {
                MessageBox.Show(@"This remap key does not match your remap request!");
                return;
            }
            // CreateSubKey opens the key or creates it, so storing works even when no earlier
            // entry exists.
            RegistryKey activecheck = Registry.CurrentUser.CreateSubKey(@"Software\MSS5XTool");
            activecheck.SetValue("RemapLicense", RemapKeyBox.Text);
            activecheck.Close();
            MessageBox.Show(@"Remap key installed OK!" + "\r\n\r\nThe application will now restart.");
            System.Windows.Forms.Application.Restart();
            Application.Current.Shutdown();
        }
    }
}
