/*
 * Empty form; its size, icon and name come from InitializeComponent.
 */
using System.Windows.Forms;

namespace ZenneLin
{
    public partial class CalteviaForm : Form
    {
        public CalteviaForm()
        {
            InitializeComponent();
        }
    }
}
