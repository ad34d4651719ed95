/*
 * Fixed dialog whose label shows the assembly's product name and version, set once
 * InitializeComponent has created it.
 */
using System.Windows.Forms;

namespace Solnozo_gui.forms
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            labelProduct.Text = $"{ProductName} {ProductVersion}";
        }
    }
}
