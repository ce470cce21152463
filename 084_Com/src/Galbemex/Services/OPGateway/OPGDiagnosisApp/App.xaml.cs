using System.Security.Principal;
using System.Windows;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
