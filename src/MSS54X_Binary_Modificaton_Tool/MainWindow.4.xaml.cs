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
    }
}
