using System.Windows.Forms;

namespace SSHMonitor
{
    public partial class AboutSSHMonitor : Form
    {
        public AboutSSHMonitor()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}
