using System.Windows.Controls;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>The queues tab of the start window (Window1).</summary>
    public partial class CheckQueues : UserControl
    {
        public CheckQueues()
        {
            InitializeComponent();
        }
    }
}
