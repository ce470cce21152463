using System.Windows.Controls;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>The ActiveMQ tab of the start window (Window1).</summary>
    public partial class AmqAdminister : UserControl
    {
        public AmqAdminister()
        {
            InitializeComponent();
        }
    }
}
