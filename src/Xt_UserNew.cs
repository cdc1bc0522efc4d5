/*
 * Adds or edits one user row in Gy_Czygl together with that user's role links in
 * System_UserGroupInfo. The caller sets InputMode and, for editing, Czybm before the form loads;
 * Load then resets the lists, Init fills or clears the fields, and Display fills the two role
 * lists. Lookup buttons put a name in a text box's Text and a numeric id in its Tag, and saving
 * writes both the ids and the names. cmdOK_Click checks the input through Sub_AllowSave, inserts
 * or updates the user row, then rewrites the role links from whatever is in LbYes. All SQL is
 * built as strings, with each text value passed through SqlText.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;
using DAL;

namespace BLL
{
    public partial class Xt_UserNew : Form
    {
        /// <summary>
        /// Chooses the add or edit path in Init, Display, Sub_AllowSave and cmdOK_Click; it is read
        /// during Load, so it must be set before the form is shown.
        /// </summary>
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// Code of the user being edited. In edit mode Load uses it to fetch the row and its roles;
        /// in add mode cmdOK_Click sets it to the saved code after a successful insert, and the
        /// role links are written under that code.
        /// </summary>
        public string Czybm;
        /// <summary>
        /// Index where the next role search in LbNo starts; bFound records whether the current
        /// pass found anything, so the search can wrap round once.
        /// </summary>
        public int iFindStart = 0;
        public bool bFound = false;

        public Xt_UserNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string rather than throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters: the lists are emptied first so that Display only appends, and Init runs
        /// before Display because in add mode it moves any LbYes entries back into LbNo.
        /// </summary>
        private void Xt_UserNew_Load(object sender, EventArgs e)
        {
            lblError.Text = "";
            LbYes.Items.Clear();
            LbNo.Items.Clear();
            Init();
            Display();
        }

        private void Display()
        {
            if (InputMode == ClsPub.Enum_InputMode.Add)
            {
                try
                {
                    ClsCN oCn = new ClsCN();
                    // In add mode every group goes into LbNo, sorted by name, as
                    // "GroupID-GroupName", e.g. "3-Sales"; Get_Code later splits on the hyphen to
                    // recover the id. A null DataSet is treated as failure and
                    // ClsPub.sExeReturnInfo is shown.
                    DataSet ds = oCn.RunProcReturn("select GroupID,GroupName from  System_UserGroup order by GroupName", "System_UserGroup", ref ClsPub.sExeReturnInfo);
                    if (ds == null)
                    {
                        MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                        return;
                    }
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        LbNo.Items.Add(row[0].ToString().Trim() + "-" + row[1].ToString().Trim());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示");
                }
            }
            else
            {
                try
                {
                    ClsCN oCn = new ClsCN();
                    // In edit mode the groups are split by membership: groups with no link row for
                    // this user go to LbNo, and linked groups go to LbYes through the second
                    // query.
                    DataSet dsNo = oCn.RunProcReturn("select GroupID,GroupName from  System_UserGroup where Groupid not IN (select Groupid  from  system_UserGroupInfo where userid='" + SqlText(Czybm) + "')", "System_UserGroup", ref ClsPub.sExeReturnInfo);
                    if (dsNo == null)
                    {
                        MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                        return;
                    }
                    foreach (DataRow row in dsNo.Tables[0].Rows)
                    {
                        LbNo.Items.Add(row[0].ToString().Trim() + "-" + row[1].ToString().Trim());
                    }

                    DataSet dsYes = oCn.RunProcReturn("select GroupID,GroupName from  System_UserGroup where Groupid IN (select Groupid  from   system_UserGroupInfo where userid='" + SqlText(Czybm) + "')", "System_UserGroup", ref ClsPub.sExeReturnInfo);
                    if (dsYes == null)
                    {
                        MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                        return;
                    }
                    foreach (DataRow row in dsYes.Tables[0].Rows)
                    {
                        LbYes.Items.Add(row[0].ToString().Trim() + "-" + row[1].ToString().Trim());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示");
                }
            }
        }

        private void Init()
        {
            // Add mode blanks the entry fields. Edit mode locks the code and both password boxes,
            // because the update never writes the code or the password; the password is changed
            // only through cmdPassWord.
            if (InputMode == ClsPub.Enum_InputMode.Add)
            {
                txtCzybm.Text = "";
                txtCzymc.Text = "";
                txtCzymm.Text = "";
                txtCzyyz.Text = "";
                txtExplain.Text = "";
                txtHEmpID.Text = "";
                cmdAllRight.PerformClick();
            }
            else
            {
                txtCzybm.ReadOnly = true;
                txtCzymm.ReadOnly = true;
                txtCzyyz.ReadOnly = true;
                ShowData(Czybm);
            }
        }

        private void ShowData(string sCzybm)
        {
            ClsK3_User_View oUser = new ClsK3_User_View();
            ClsK3_Employee_View oEmp = new ClsK3_Employee_View();
            ClsCN oCn = new ClsCN();
            try
            {
                // Loads the single user row by code. If no row matches, the method returns quietly
                // and leaves the fields as they are.
                DataSet ds = oCn.RunProcReturn("select Czybm,Czymc,Explain,HEmpID,HK3UserID,HKeeperID,HKeeper,HSecManagerID,HSecManager,HDeptID,HDept,HWHID,HWHName,HSPID,HSPName from  Gy_Czygl where Czybm='" + SqlText(sCzybm) + "'", "Gy_Czygl", ref ClsPub.sExeReturnInfo);
                if (ds == null)
                {
                    MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                    return;
                }
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                DataRow row = ds.Tables[0].Rows[0];
                txtCzybm.Text = row["Czybm"].ToString().Trim();
                txtCzymc.Text = row["Czymc"].ToString().Trim();
                // Both password boxes get the same placeholder, so the equality check in
                // Sub_AllowSave passes when an edited user is saved.
                txtCzymm.Text = "*****";
                txtCzyyz.Text = "*****";
                txtExplain.Text = row["Explain"].ToString().Trim();
                // The employee and K3 user names are looked up through their view classes by the
                // stored id. If a lookup fails, only the text is cleared and the Tag keeps its
                // earlier value.
                if (oEmp.GetInfoByID(ClsPub.isLong(row["HEmpID"])))
                {
                    txtHEmpID.Text = ClsPub.isStrNull(oEmp.oModel.HName);
                    txtHEmpID.Tag = ClsPub.isLong(oEmp.oModel.HItemID);
                }
                else
                {
                    txtHEmpID.Text = "";
                }
                if (oUser.GetInfoByID(ClsPub.isLong(row["HK3UserID"])))
                {
                    txtHK3UserID.Text = ClsPub.isStrNull(oUser.oModel.HName);
                    txtHK3UserID.Tag = ClsPub.isLong(oUser.oModel.HItemID);
                }
                else
                {
                    txtHK3UserID.Text = "";
                }
                // The remaining links are shown from the id and name columns stored on the user
                // row itself, with no lookup.
                txtHSecManager.Tag = ClsPub.isLong(row["HSecManagerID"]);
                txtHSecManager.Text = ClsPub.isStrNull(row["HSecManager"]);
                txtHKeeper.Tag = ClsPub.isLong(row["HKeeperID"]);
                txtHKeeper.Text = ClsPub.isStrNull(row["HKeeper"]);
                txtHDept.Tag = ClsPub.isLong(row["HDeptID"]);
                txtHDept.Text = ClsPub.isStrNull(row["HDept"]);
                txtHWHID.Tag = ClsPub.isLong(row["HWHID"]);
                txtHWHID.Text = ClsPub.isStrNull(row["HWHName"]);
                txtHSPID.Tag = ClsPub.isLong(row["HSPID"]);
                txtHSPID.Text = ClsPub.isStrNull(row["HSPName"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moves only the single selected group from LbNo into LbYes, the list of groups the user
        /// belongs to. It copies the text first, then removes the entry by its saved index.
        /// </summary>
        private void cmdLeft_Click(object sender, EventArgs e)
        {
            if (LbNo.SelectedItems.Count > 0)
            {
                int index = LbNo.SelectedIndex;
                LbYes.Items.Add(LbNo.SelectedItem.ToString());
                LbNo.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// Always takes item 0 until LbNo is empty, so the order is kept and no index shifts past
        /// the end while items are removed.
        /// </summary>
        private void cmdAllLeft_Click(object sender, EventArgs e)
        {
            while (LbNo.Items.Count > 0)
            {
                LbYes.Items.Add(LbNo.Items[0].ToString());
                LbNo.Items.RemoveAt(0);
            }
        }

        private void cmdRight_Click(object sender, EventArgs e)
        {
            if (LbYes.SelectedItems.Count > 0)
            {
                int index = LbYes.SelectedIndex;
                LbNo.Items.Add(LbYes.SelectedItem.ToString());
                LbYes.Items.RemoveAt(index);
            }
        }

        private void cmdAllRight_Click(object sender, EventArgs e)
        {
            while (LbYes.Items.Count > 0)
            {
                LbNo.Items.Add(LbYes.Items[0].ToString());
                LbYes.Items.RemoveAt(0);
            }
        }

        /// <summary>
        /// Validation comes first and a failed check returns without writing. Each Tag goes through
        /// ClsPub.isLong, so an untouched lookup writes the designer default "0" as id 0. The
        /// stored password is the ClsPub.StrToPsd form of the typed text.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            lblError.Text = "";
            ClsCN oCn = new ClsCN();
            if (!Sub_AllowSave())
            {
                return;
            }
            if (InputMode == ClsPub.Enum_InputMode.Add)
            {
                oCn.RunProc("insert into  Gy_Czygl (Czybm,Czymc,Czmm,Explain,HempID,HK3UserID,HKeeperID,HKeeper,HSecManagerID,HSecManager,HDeptID,HDept,HWHID,HWHName,HSPID,HSPName)values ('"
                    + SqlText(txtCzybm.Text) + "','"
                    + SqlText(txtCzymc.Text) + "','"
                    + SqlText(ClsPub.StrToPsd(txtCzymm.Text)) + "','"
                    + SqlText(txtExplain.Text) + "',"
                    + ClsPub.isLong(txtHEmpID.Tag).ToString() + ","
                    + ClsPub.isLong(txtHK3UserID.Tag).ToString() + ","
                    + ClsPub.isLong(txtHKeeper.Tag).ToString() + ",'"
                    + SqlText(ClsPub.isStrNull(txtHKeeper.Text)) + "',"
                    + ClsPub.isLong(txtHSecManager.Tag).ToString() + ",'"
                    + SqlText(ClsPub.isStrNull(txtHSecManager.Text)) + "',"
                    + ClsPub.isLong(txtHDept.Tag).ToString() + ",'"
                    + SqlText(ClsPub.isStrNull(txtHDept.Text)) + "',"
                    + ClsPub.isLong(txtHWHID.Tag).ToString() + ",'"
                    + SqlText(ClsPub.isStrNull(txtHWHID.Text)) + "',"
                    + ClsPub.isLong(txtHSPID.Tag).ToString() + ",'"
                    + SqlText(ClsPub.isStrNull(txtHSPID.Text)) + "')");
                // Re-reads the row by code to confirm that the insert took effect. The code read
                // back becomes Czybm, which is then used for the role links.
                DataSet ds = oCn.RunProcReturn("Select * from  Gy_Czygl where Czybm='" + SqlText(txtCzybm.Text) + "'", "Gy_Czygl");
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("新增失败！", "提示");
                    return;
                }
                Czybm = ds.Tables[0].Rows[0]["Czybm"].ToString();
                // The role links are replaced wholesale: every link for the user is deleted, then
                // one row is inserted per LbYes entry. Example: entries "3-Sales" and "7-Stock"
                // give rows (3, code) and (7, code).
                oCn.RunProc("delete from  System_UserGroupInfo where UserId='" + SqlText(Czybm) + "'");
                foreach (object item in LbYes.Items)
                {
                    oCn.RunProc("insert into  System_UserGroupInfo (GroupId,UserId) values ("
                        + ClsPub.isLong(Get_Code(item.ToString())).ToString() + ",'"
                        + SqlText(Czybm) + "')");
                }
                lblError.Text = "* 新增成功！";
                // Resets the entry fields so another user can be added straight away. The success
                // text in lblError stays visible.
                Init();
            }
            else
            {
                // Updates every editable column of the existing row, keyed by Czybm rather than by
                // the read-only code box. The role links are then rewritten the same way as on
                // insert.
                oCn.RunProc("update  Gy_Czygl set Czymc='" + SqlText(txtCzymc.Text)
                    + "',Explain='" + SqlText(txtExplain.Text)
                    + "',HEmpID=" + ClsPub.isLong(txtHEmpID.Tag).ToString()
                    + ",HK3UserID=" + ClsPub.isLong(txtHK3UserID.Tag).ToString()
                    + ",HKeeperID=" + ClsPub.isLong(txtHKeeper.Tag).ToString()
                    + ",HKeeper='" + SqlText(ClsPub.isStrNull(txtHKeeper.Text))
                    + "',HSecManagerID=" + ClsPub.isLong(txtHSecManager.Tag).ToString()
                    + ",HSecManager='" + SqlText(ClsPub.isStrNull(txtHSecManager.Text))
                    + "',HDeptID=" + ClsPub.isLong(txtHDept.Tag).ToString()
                    + ",HDept='" + SqlText(ClsPub.isStrNull(txtHDept.Text))
                    + "',HWHID=" + ClsPub.isLong(txtHWHID.Tag).ToString()
                    + ",HWHName='" + SqlText(ClsPub.isStrNull(txtHWHID.Text))
                    + "',HSPID=" + ClsPub.isLong(txtHSPID.Tag).ToString()
                    + ",HSPName='" + SqlText(ClsPub.isStrNull(txtHSPID.Text))
                    + "'where Czybm='" + SqlText(Czybm) + "'");
                oCn.RunProc("delete from  System_UserGroupInfo where UserId='" + SqlText(Czybm) + "'");
                foreach (object item in LbYes.Items)
                {
                    oCn.RunProc("insert into  System_UserGroupInfo (GroupId,UserId) values ("
                        + ClsPub.isLong(Get_Code(item.ToString())).ToString() + ",'"
                        + SqlText(Czybm) + "')");
                }
                lblError.Text = "* 修改成功！";
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which is reported in lblError.
        /// Both passwords are compared after trimming, so " ab" and "ab" count as equal.
        /// </summary>
        private bool Sub_AllowSave()
        {
            if (txtCzybm.Text.Trim() == "")
            {
                lblError.Text = "* 编码不能为空！";
                return false;
            }
            if (txtCzymc.Text.Trim() == "")
            {
                lblError.Text = "* 用户名不能为空！";
                return false;
            }
            if (txtCzymm.Text.Trim() != txtCzyyz.Text.Trim())
            {
                lblError.Text = "* 密码验证错误！";
                return false;
            }
            // Only a new user is checked for an existing code or name; edits skip this check. A
            // failed query shows ClsPub.sExeReturnInfo and blocks the save.
            if (InputMode == ClsPub.Enum_InputMode.Add)
            {
                ClsCN oCn = new ClsCN();
                DataSet dsCode = oCn.RunProcReturn("select * from  Gy_Czygl where Czybm='" + SqlText(txtCzybm.Text) + "'", "Gy_Czygl");
                DataSet dsName = oCn.RunProcReturn("select * from  Gy_Czygl where Czymc='" + SqlText(txtCzymc.Text) + "'", "Gy_Czygl");
                if (dsCode == null || dsName == null)
                {
                    MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo, "提示");
                    return false;
                }
                if (dsCode.Tables[0].Rows.Count != 0)
                {
                    lblError.Text = "* 编码重复！";
                    return false;
                }
                if (dsName.Tables[0].Rows.Count != 0)
                {
                    lblError.Text = "* 用户名重复！";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the text before the first hyphen: "12-Admin" gives "12" and "3-A-B" gives "3".
        /// Text with no hyphen, such as "Admin", gives "0", which the caller stores as group id 0.
        /// </summary>
        private string Get_Code(string sCode)
        {
            string[] parts = sCode.Trim().Split('-');
            if (parts.Length > 1)
            {
                return parts[0].Trim();
            }
            return "0";
        }

        private void cmdPassWord_Click(object sender, EventArgs e)
        {
            // Opens the password dialog modally for the current Czybm. In add mode this is the
            // code of the last saved user, or unset if none has been saved yet.
            Xt_Password oPassword = new Xt_Password();
            oPassword.Czybm = Czybm;
            oPassword.ShowDialog();
        }

        private void cmdHEmpID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByEmp_K3(txtHEmpID);
        }

        private void txtHEmpID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHEmpID);
        }

        private void cmdHK3UserID_Click(object sender, EventArgs e)
        {
            // A successful selection stores the chosen K3 user's id in Tag and the user's name in
            // Text. A cancelled or failed selection clears the text, which also resets the Tag
            // through the TextChanged handler.
            ClsK3_User_View oUser = new ClsK3_User_View();
            if (oUser.RefreshView())
            {
                txtHK3UserID.Tag = ClsPub.isLong(oUser.oModel.HItemID);
                txtHK3UserID.Text = ClsPub.isStrNull(oUser.oModel.HName);
            }
            else
            {
                txtHK3UserID.Text = "";
            }
        }

        private void txtHK3UserID_TextChanged(object sender, EventArgs e)
        {
            // Blank text resets Tag to "0", whether it was typed or set in code, so a cleared box
            // is saved as id 0. Text set to "" when it is already empty raises no event.
            if (txtHK3UserID.Text.Trim() == "")
            {
                txtHK3UserID.Tag = "0";
            }
        }

        /// <summary>
        /// Search resumes at iFindStart, one past the last hit, so repeated clicks step through the
        /// matches. On reaching the end after at least one hit it resets and recurses once to wrap
        /// round; with no hit at all it reports not found. The recursion ends because bFound is
        /// false on the second pass.
        /// </summary>
        private void cmdHGroup_Click(object sender, EventArgs e)
        {
            string sFind = txtHGroup.Text.Trim();
            for (int j = iFindStart; j < LbNo.Items.Count; j++)
            {
                // IndexOf with an empty search text matches every entry, so with a blank box each
                // click simply selects the next item in LbNo.
                if (LbNo.Items[j].ToString().IndexOf(sFind) != -1)
                {
                    LbNo.SelectedIndex = j;
                    iFindStart = j + 1;
                    bFound = true;
                    return;
                }
            }
            if (bFound)
            {
                iFindStart = 0;
                bFound = false;
                cmdHGroup_Click(sender, e);
            }
            else
            {
                MessageBox.Show("未找到！！");
            }
        }

        private void cmdHSecManager_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByEmp_K3(txtHSecManager);
        }

        private void txtHSecManager_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHSecManager);
        }

        private void cmdHKeeper_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByEmp_K3(txtHKeeper);
        }

        private void txtHKeeper_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHKeeper);
        }

        private void cmdHDept_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByDept_K3(txtHDept, false);
        }

        private void txtHDept_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHDept);
        }

        private void cmdHWHID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_K3.SetTextByWareHouse_K3(txtHWHID);
        }

        private void cmdHSPID_Click(object sender, EventArgs e)
        {
            ClsK3_StockPlace_View oStockPlace = new ClsK3_StockPlace_View();
            if (oStockPlace.RefreshView())
            {
                txtHSPID.Text = oStockPlace.oModel.HName;
                // The Tag here is set to the id as a string; the save turns it back into a number
                // through ClsPub.isLong.
                txtHSPID.Tag = oStockPlace.oModel.HItemID.ToString();
            }
            else
            {
                txtHSPID.Text = "";
            }
        }

        private void txtHWHID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHWHID);
        }

        private void txtHSPID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHSPID);
        }
    }
}
