/*
 * Deletes the License value from Software\MSS5XTool under the current user and then relaunches the
 * application. If the key or the value is missing, it only shows a message and returns without
 * changing the registry.
 */
using System.Windows;
using Microsoft.Win32;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Removes the stored activation (License under HKEY_CURRENT_USER\Software\MSS5XTool, as
    /// ActivateWindow writes it) and restarts the app.
    /// </summary>
    public partial class DeActivateLicense : Window
    {
        public DeActivateLicense()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            InitializeComponent();
        }

        private void DeActivateButton_Click(object sender, RoutedEventArgs e)
        {
            // Opened with write access (second argument true) because DeleteValue needs it.
            // OpenSubKey returns null when the key does not exist, so the null test must come
            // before GetValue.
            RegistryKey activecheck = Registry.CurrentUser.OpenSubKey(@"Software\MSS5XTool", true);
            if (activecheck == null || activecheck.GetValue("License") == null)
            {
                MessageBox.Show(@"No activation found, nothing to deactivate");
                return;
            }
            activecheck.DeleteValue("License");
            activecheck.Close();
            MessageBox.Show(@"License deactivated OK!" + "\r\n\r\nThe application will now restart.");
            // Restart starts a new process. The Shutdown that follows closes this WPF instance,
            // which the Windows Forms call does not end by itself.
            System.Windows.Forms.Application.Restart();
            Application.Current.Shutdown();
        }
    }
}
