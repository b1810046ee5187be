/*
 * Fills the About dialog's label with the program's assembly name and version once the designer
 * controls exist.
 */
using System.Windows.Forms;

namespace SSHMonitor
{
    public partial class AboutSSHMonitor : Form
    {
        public AboutSSHMonitor()
        {
            InitializeComponent();
            var assembly = typeof(AboutSSHMonitor).Assembly.GetName();
            labelProduct.Text = assembly.Name + " " + assembly.Version;
        }
    }
}
