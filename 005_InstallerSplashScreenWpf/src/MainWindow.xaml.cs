using System.Windows;

namespace InstallerSplashScreenWpf
{
    /// <summary>
    /// The splash window: the splash image and, below it, the status text.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
