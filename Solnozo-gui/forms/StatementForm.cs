/*
 * Modal statement dialog: Accept or Enter gives OK, and Refuse or Escape gives Cancel.
 */
using System.Windows.Forms;

namespace Solnozo_gui.forms
{
    /// <summary>
    /// 使用声明，同意返回OK，不同意返回Cancel
    /// </summary>
    public partial class StatementForm : Form
    {
        public StatementForm()
        {
            InitializeComponent();
        }
    }
}
