/*
 * Sets a new password for the account code in Czybm: OK compares the two boxes after trimming
 * them, stores the ClsPub.StrToPsd hash in Gy_Czygl through ClsCN, and closes only on success. A
 * failure's reason shows in lblError. A code that matches no row still counts as success.
 */
using System;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;

namespace BLL
{
    public partial class Xt_Password : Form
    {
        public string Czybm;

        public Xt_Password()
        {
            InitializeComponent();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (txtCzymm.Text.Trim() != txtCzyyz.Text.Trim())
            {
                lblError.Text = "* 密码验证错误！";
                return;
            }
            ClsCN oCn = new ClsCN();
            if (!oCn.RunProc("update Gy_Czygl set Czmm=@p0 where Czybm=@p1", ClsPub.StrToPsd(txtCzymm.Text), Czybm))
            {
                lblError.Text = "* 修改失败！" + ClsPub.sExeReturnInfo;
                return;
            }
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
