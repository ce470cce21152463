using System.Windows;

namespace InstallerSplashScreenWpf
{
    /// <summary>
    /// Logique d'interaction pour App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
}
