/*
 * Drives the 新增用户 form, Xt_UserNew, as a user would, against the configured database: filling
 * boxes, moving role groups between LbNo and LbYes, and clicking buttons. Timers answer the modal
 * pick lists and the password dialog. Each test then checks lblError and the rows of Gy_Czygl and
 * System_UserGroupInfo. Each test empties those two tables first and expects the K3 views and the
 * group list to hold fixed rows, such as 张三 with id 101. The assembly attribute runs every test
 * one at a time, since the tests share tables and the form's thread.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Pub_Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // The 新增用户 dialog as Program.Main opens it, driven through its boxes and buttons; the pick
    // lists and the password dialog are answered by a timer while they are open.
    public class UserNewTests : IDisposable
    {
        private readonly ClsSqlHelper oCn = new ClsSqlHelper();
        private readonly Timer oTimer = CloseMessageBoxes();
        private Xt_UserNew oForm;

        public UserNewTests()
        {
            oCn.RunProc("delete from Gy_Czygl");
            oCn.RunProc("delete from System_UserGroupInfo");
        }

        public void Dispose()
        {
            // Every test calls Open, so oForm is set; closing it keeps forms from piling up across
            // tests.
            oForm.Close();
            oTimer.Dispose();
        }

        // Closes a failure's MessageBox, so that a test fails instead of waiting for a click.
        internal static Timer CloseMessageBoxes()
        {
            Timer oTimer = new Timer { Interval = 200 };
            // ToList copies the matches first, since closing a form changes Application.OpenForms
            // while it is being enumerated.
            oTimer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(o => o.GetType().DeclaringType == typeof(MessageBox)).ToList().ForEach(o => o.Close());
            oTimer.Start();
            return oTimer;
        }

        private void Open(string sCzybm = null)
        {
            oForm = new Xt_UserNew();
            if (sCzybm != null)
            {
                oForm.InputMode = ClsPub.Enum_InputMode.Modify;
                oForm.Czybm = sCzybm;
            }
            // Show returns at once, unlike ShowDialog, so the test keeps running on this thread
            // and drives the form directly.
            oForm.Show();
        }

        private static T Ctl<T>(Form oOwner, string sName) where T : Control
        {
            // The true argument also searches nested containers such as group boxes; a name that
            // matches nothing throws at [0].
            return (T)oOwner.Controls.Find(sName, true)[0];
        }

        private TextBox Box(string sName) { return Ctl<TextBox>(oForm, sName); }
        private ListBox List(string sName) { return Ctl<ListBox>(oForm, sName); }
        private void Click(string sName) { Ctl<Button>(oForm, sName).PerformClick(); }
        private string Error() { return Ctl<Label>(oForm, "lblError").Text; }

        // Clicks sButton and answers the modal dialog it opens with oAnswer.
        private void ClickAnswered(string sButton, Action<Form> oAnswer)
        {
            Exception oError = null;
            // Click blocks while the dialog is modal, but the dialog's message loop still
            // dispatches Forms timer ticks on this thread, so the answer runs inside that loop.
            Timer oTimer = new Timer { Interval = 50 };
            oTimer.Tick += (s, e) =>
            {
                // Only a form shown with ShowDialog is Modal, so oForm, opened with Show, is never
                // taken for the dialog.
                Form oDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal);
                if (oDialog != null)
                {
                    oTimer.Stop();
                    try
                    {
                        oAnswer(oDialog);
                    }
                    catch (Exception err)
                    {
                        // A failing assert would otherwise leave the dialog open and Click
                        // blocked. Instead the error is kept, the dialog is closed, and the error
                        // is rethrown after Click returns.
                        oError = err;
                        oDialog.Close();
                    }
                }
            };
            oTimer.Start();
            Click(sButton);
            oTimer.Stop();
            if (oError != null)
            {
                throw oError;
            }
        }

        // Picks sName from the pick list that sButton opens; null cancels it.
        private void Pick(string sButton, string sName)
        {
            ClickAnswered(sButton, oList =>
            {
                DataGridView grd = Ctl<DataGridView>(oList, "grdMain");
                if (sName != null)
                {
                    // Moving CurrentCell moves the current row, which RefreshView reads on OK;
                    // First throws if no row has that name.
                    grd.CurrentCell = grd.Rows.Cast<DataGridViewRow>().First(r => r.Cells["HName"].Value.ToString() == sName).Cells["HName"];
                }
                // Cancel makes RefreshView return false, so nothing is chosen.
                Ctl<Button>(oList, sName == null ? "cmdCancel" : "cmdOK").PerformClick();
            });
        }

        private void Fill(string sCzybm, string sCzymc, string sCzymm, string sCzyyz)
        {
            Box("txtCzybm").Text = sCzybm;
            Box("txtCzymc").Text = sCzymc;
            Box("txtCzymm").Text = sCzymm;
            Box("txtCzyyz").Text = sCzyyz;
        }

        private DataRow Row(string sCzybm)
        {
            // Gives null when no account has that code, which AllowSave_Refusals uses to check
            // that nothing was saved.
            DataRowCollection rows = oCn.RunProcReturn("select * from Gy_Czygl where Czybm=@p0", "Gy_Czygl", sCzybm).Tables[0].Rows;
            return rows.Count == 0 ? null : rows[0];
        }

        private string[] Groups(string sCzybm)
        {
            // Sorted by GroupID so the comparisons do not depend on insert order.
            return oCn.RunProcReturn("select GroupID from System_UserGroupInfo where UserID=@p0 order by GroupID", "G", sCzybm).Tables[0]
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        private static string[] Items(ListBox oList)
        {
            return oList.Items.Cast<object>().Select(o => o.ToString()).OrderBy(s => s).ToArray();
        }

        // The role groups are hidden in the designer; a test shows them to use them.
        private void ShowGroups()
        {
            Ctl<GroupBox>(oForm, "groupBox2").Visible = true;
            Ctl<Button>(oForm, "cmdHGroup").Visible = true;
        }

        private void Seed(string sCzybm)
        {
            // Uses fixed ids that the K3 views are expected to turn into names when the form opens
            // the account: employee 101 as 张三, K3 user 16394 as 管理员, warehouse 302 as 成品仓. The
            // account goes into group 2.
            oCn.RunProc("insert into Gy_Czygl (Czybm,Czymc,Czmm,Explain,HEmpID,HK3UserID,HKeeperID,HKeeper,HDeptID,HDept,HWHID,HWHName) values (@p0,'老用户','x','说明',101,16394,102,'李四',201,'生产部',302,'成品仓')", sCzybm);
            oCn.RunProc("insert into System_UserGroupInfo (GroupID,UserID) values (2,@p0)", sCzybm);
        }

        [Fact]
        public void AddMode_OpensBlankWithEveryGroup()
        {
            Open();
            Assert.Equal("", Box("txtCzybm").Text);
            Assert.Equal("", Error());
            // A new account starts with every group available and none chosen; items read as
            // id-name.
            Assert.Equal(new[] { "1-系统管理员", "2-仓库组", "3-财务组" }, Items(List("LbNo")));
            Assert.Empty(List("LbYes").Items);
        }

        [Fact]
        public void EditMode_ShowsAccountWithNamesAndItsGroups()
        {
            Seed("E01");
            Open("E01");
            Assert.Equal("老用户", Box("txtCzymc").Text);
            Assert.Equal("说明", Box("txtExplain").Text);
            Assert.Equal("张三", Box("txtHEmpID").Text);
            Assert.Equal(101L, ClsPub.isLong(Box("txtHEmpID").Tag));
            Assert.Equal("管理员", Box("txtHK3UserID").Text);
            Assert.Equal("李四", Box("txtHKeeper").Text);
            Assert.Equal("成品仓", Box("txtHWHID").Text);
            Assert.Equal(302L, ClsPub.isLong(Box("txtHWHID").Tag));
            // Edit mode is expected to show a mask, not the stored hash, and to lock the code box
            // and both password boxes.
            Assert.Equal("*****", Box("txtCzymm").Text);
            Assert.True(Box("txtCzymm").ReadOnly && Box("txtCzyyz").ReadOnly && Box("txtCzybm").ReadOnly);
            Assert.Equal(new[] { "2-仓库组" }, Items(List("LbYes")));
            Assert.Equal(new[] { "1-系统管理员", "3-财务组" }, Items(List("LbNo")));
        }

        [Fact]
        public void Add_SavesAccountWithHashedPasswordAndGroups_ThenResets()
        {
            Open();
            ShowGroups();
            Fill("U01", "用户一", "pw", "pw");
            Box("txtExplain").Text = "新来的";
            List("LbNo").SelectedItem = "2-仓库组";
            // cmdLeft moves the selected item from LbNo into LbYes, the list whose groups are
            // saved.
            Click("cmdLeft");
            Click("cmdOK");
            Assert.Equal("* 新增成功！", Error());
            DataRow row = Row("U01");
            Assert.Equal("用户一", row["Czymc"]);
            Assert.Equal(ClsPub.StrToPsd("pw"), row["Czmm"]);
            Assert.Equal("新来的", row["Explain"]);
            Assert.Equal(new[] { "2" }, Groups("U01"));
            // After a successful add, the form is expected to clear itself for the next account.
            Assert.Equal("", Box("txtCzybm").Text);
            Assert.Empty(List("LbYes").Items);
        }

        [Fact]
        public void Edit_UpdatesRowAndRebuildsGroups()
        {
            Seed("E02");
            Open("E02");
            ShowGroups();
            Box("txtCzymc").Text = "改名";
            // All three groups go into LbYes, so the save must turn the membership {2} from Seed
            // into {1, 2, 3}.
            Click("cmdAllLeft");
            Click("cmdOK");
            Assert.Equal("* 修改成功！", Error());
            DataRow row = Row("E02");
            Assert.Equal("改名", row["Czymc"]);
            // Editing must keep the password hash and the HKeeperID 102 from Seed, which the edit
            // did not touch.
            Assert.Equal("x", row["Czmm"]);
            Assert.Equal(102L, row["HKeeperID"]);
            Assert.Equal(new[] { "1", "2", "3" }, Groups("E02"));
        }

        [Fact]
        public void PasswordButton_SetsThatAccountsPassword()
        {
            Seed("E03");
            Open("E03");
            ClickAnswered("cmdPassWord", oPassword =>
            {
                Ctl<TextBox>(oPassword, "txtCzymm").Text = "新密码";
                Ctl<TextBox>(oPassword, "txtCzyyz").Text = "错";
                Ctl<Button>(oPassword, "cmdOK").PerformClick();
                // A mismatch must leave the dialog open with its error, so the second click still
                // runs inside the same answer.
                Assert.Equal("* 密码验证错误！", Ctl<Label>(oPassword, "lblError").Text);
                Ctl<TextBox>(oPassword, "txtCzyyz").Text = "新密码";
                Ctl<Button>(oPassword, "cmdOK").PerformClick();
            });
            // The dialog is expected to write the hash for the account the form was opened on.
            Assert.Equal(ClsPub.StrToPsd("新密码"), Row("E03")["Czmm"]);
        }

        [Fact]
        public void PickButtons_SaveIdsAndNames_AndReopen()
        {
            Open();
            Fill("P01", "挑选", "", "");
            Pick("cmdHEmpID", "张三");
            Pick("cmdHSecManager", "王五");
            Pick("cmdHKeeper", "李四");
            ClickAnswered("cmdHDept", oList =>
            {
                // Only departments in use are listed.
                DataGridView grd = Ctl<DataGridView>(oList, "grdMain");
                Assert.DoesNotContain(grd.Rows.Cast<DataGridViewRow>(), r => r.Cells["HName"].Value.ToString() == "旧销售部");
                // The department is chosen by position, as the second listed row; the checks below
                // expect that row to be 仓储部 with id 202.
                grd.CurrentCell = grd.Rows[1].Cells["HName"];
                Ctl<Button>(oList, "cmdOK").PerformClick();
            });
            Pick("cmdHK3UserID", "财务");
            Click("cmdOK");
            Assert.Equal("* 新增成功！", Error());
            oForm.Close();

            // Reopening in edit mode checks that each saved id is read back and turned into its
            // name again.
            Open("P01");
            Assert.Equal(new[] { "张三", "王五", "李四", "仓储部", "财务" },
                new[] { "txtHEmpID", "txtHSecManager", "txtHKeeper", "txtHDept", "txtHK3UserID" }.Select(s => Box(s).Text));
            Pick("cmdHWHID", "原料仓");
            Pick("cmdHSPID", "A区2排");
            Click("cmdOK");
            oForm.Close();

            Open("P01");
            Assert.Equal("原料仓", Box("txtHWHID").Text);
            Assert.Equal("A区2排", Box("txtHSPID").Text);
            DataRow row = Row("P01");
            // Ids in pick order: 张三 101, 王五 103, 李四 102, 仓储部 202, 财务 16395, 原料仓 301, A区2排 402.
            Assert.Equal(new long[] { 101, 103, 102, 202, 16395, 301, 402 },
                new[] { "HEmpID", "HSecManagerID", "HKeeperID", "HDeptID", "HK3UserID", "HWHID", "HSPID" }.Select(s => (long)row[s]));
        }

        [Fact]
        public void Add_SavesPickedWarehouseAndStockPlace()
        {
            Open();
            Fill("W01", "仓管", "", "");
            Pick("cmdHWHID", "成品仓");
            Pick("cmdHSPID", "A区1排");
            Click("cmdOK");
            DataRow row = Row("W01");
            // Warehouse and stock place each save an id and a name, e.g. 302 and 成品仓.
            Assert.Equal(new object[] { 302L, "成品仓", 401L, "A区1排" }, new[] { "HWHID", "HWHName", "HSPID", "HSPName" }.Select(s => row[s]));
        }

        [Fact]
        public void EmptiedOrCancelledPick_SavesIdZero()
        {
            Open();
            Fill("Z01", "清空", "", "");
            Pick("cmdHEmpID", "张三");
            // Emptying a picked box must make the save use id 0, not the earlier pick's 101.
            Box("txtHEmpID").Text = "";
            Pick("cmdHK3UserID", "财务");
            Box("txtHK3UserID").Text = "";
            Pick("cmdHKeeper", "李四");
            // A cancelled pick empties the box, and the earlier pick's 102 must not be saved
            // either.
            Pick("cmdHKeeper", null);
            Assert.Equal("", Box("txtHKeeper").Text);
            Click("cmdOK");
            DataRow row = Row("Z01");
            Assert.Equal(new long[] { 0, 0, 0 }, new[] { "HEmpID", "HK3UserID", "HKeeperID" }.Select(s => (long)row[s]));
        }

        [Fact]
        public void RoleGroups_MoveAndSearchSteps()
        {
            Open();
            ShowGroups();
            ListBox lbNo = List("LbNo"), lbYes = List("LbYes");
            Click("cmdAllLeft");
            Assert.Equal(3, lbYes.Items.Count);
            lbYes.SelectedItem = "3-财务组";
            Click("cmdRight");
            Assert.Equal(new[] { "3-财务组" }, Items(lbNo));
            Click("cmdAllRight");
            Assert.Empty(lbYes.Items);

            Box("txtHGroup").Text = "组";
            // Each cmdHGroup click is expected to select the next LbNo item that contains the
            // text, wrapping round at the end. Here 组 matches 2-仓库组 and 3-财务组, so three clicks
            // give two different items and then the first again.
            string[] found = Enumerable.Range(0, 3).Select(i => { Click("cmdHGroup"); return lbNo.SelectedItem.ToString(); }).ToArray();
            Assert.Equal(new[] { "2-仓库组", "3-财务组" }, found.Take(2).OrderBy(s => s));
            Assert.NotEqual(found[0], found[1]);
            Assert.Equal(found[0], found[2]);
            // No match at all ends in 未找到！！ after one wrap round.
            Box("txtHGroup").Text = "不存在";
            // No assert follows; the test only checks that a fruitless search returns.
            Click("cmdHGroup");
        }

        [Fact]
        public void Cancel_Closes()
        {
            Open();
            Click("cmdCancel");
            Assert.False(oForm.Visible);
        }

        [Fact]
        public void AllowSave_Refusals()
        {
            Seed("D01");
            // Seed provides the existing code D01 and the name 老用户 for the duplicate cases.
            Open();
            (string, string, string, string, string)[] cases =
            {
                ("", "甲", "1", "1", "* 编码不能为空！"),
                ("N01", " ", "1", "1", "* 用户名不能为空！"),
                ("N01", "甲", "1", "2", "* 密码验证错误！"),
                ("N01", "甲", "", "abc", "* 密码验证错误！"),
                ("D01", "甲", "1", "1", "* 编码重复！"),
                ("N01", "老用户", "1", "1", "* 用户名重复！"),
            };
            foreach (var c in cases)
            {
                // Each case sets all four boxes, so nothing carries over between cases; a name of
                // one space must count as empty.
                Fill(c.Item1, c.Item2, c.Item3, c.Item4);
                Click("cmdOK");
                Assert.Equal(c.Item5, Error());
            }
            Assert.Null(Row("N01"));
        }
    }
}
