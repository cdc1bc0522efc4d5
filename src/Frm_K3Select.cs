using System.Windows.Forms;

namespace DAL
{
    /// <summary>
    /// The pick list of every K3 list: 确定 takes the current row.
    /// </summary>
    public partial class Frm_K3Select : Form
    {
        public Frm_K3Select()
        {
            InitializeComponent();
        }
    }
}
