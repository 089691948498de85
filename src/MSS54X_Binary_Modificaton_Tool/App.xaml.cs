using System.Windows;

namespace MSS54X_Binary_Modificaton_Tool
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
