using System;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Pairs a display text with a hex string. Both are stored exactly as given, so nothing is
        /// checked or converted when an instance is built.
        /// </summary>
        public class MyComboClass
        {
            public string MyDesc { get; set; }
            public string MyHex { get; set; }

            public MyComboClass(string desc, string hex)
            {
                this.MyDesc = desc;
                this.MyHex = hex;
            }
        }

        /// <summary>
        /// The machine id (HKLM\Software\Microsoft\Cryptography\MachineGuid) that licence keys are
        /// bound to, read through the native registry view as RegistrationWindow reads it; empty
        /// when it cannot be read.
        /// </summary>
        internal static string GetMachineGUID()
        {
            RegistryKey RKLM = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
            RKLM = RKLM.OpenSubKey(@"Software\Microsoft\Cryptography\");
            return RKLM == null ? "" : (RKLM.GetValue("MachineGuid") ?? "").ToString();
        }

        /// <summary>
        /// Sets the licence state of the loaded read from the keys that ActivateWindow and
        /// RemapLicenseRequest store under HKEY_CURRENT_USER\Software\MSS5XTool.
        /// </summary>
        void SetLicenseState()
        {
            bool multiVer;
            MachineGUID = GetMachineGUID();
            IsProgramLicensed = KeyFitsThisRead("License", out multiVer);
            IsLicenseTypeMultiVer = IsProgramLicensed && multiVer;
            RemapLicensed = KeyFitsThisRead("RemapLicense", out multiVer);
        }

        /// <summary>
        /// A key decrypts to licence type / machine id / binary version, as ActivateWindow reads an
        /// activation. It fits when the machine id is this machine's and the version is the loaded
        /// read's, or the licence covers every version. A missing or unreadable key does not fit.
        /// </summary>
        bool KeyFitsThisRead(string valueName, out bool multiVer)
        {
            multiVer = false;
            try
            {
                RegistryKey RKCU = Registry.CurrentUser.OpenSubKey(@"Software\MSS5XTool");
                string[] decoded = NewCrypto.DecryptRijndael(RKCU.GetValue(valueName).ToString(), "ACTIVATION_PASSPHRASE").Split('/');
                multiVer = decoded[0] == "Unlimited Binary Version";
                return MachineGUID != "" && decoded[1] == MachineGUID && (decoded[2] == DMEVersionStatic || multiVer);
            }
            catch
            {
                return false;
            }
        }
    }
}
