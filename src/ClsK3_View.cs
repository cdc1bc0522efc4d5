/*
 * Reads one record of a K3 view by id, or lists the view in a Frm_K3Select grid for the user to
 * pick from, and keeps the chosen id and name in oModel. Subclasses only fix the view name and the
 * title, shown as 选择 plus the title; the view name is also the DataSet table name. Both paths
 * query through ClsCN and end in SetModel, so oModel changes only on success.
 */
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;

namespace DAL
{
    public class ClsK3_Model
    {
        public long HItemID;
        public string HName;
    }

    /// <summary>
    /// One K3 list (HItemID, HNumber, HName), read by id or picked from Frm_K3Select.
    /// </summary>
    public class ClsK3_View
    {
        private string sViewName;
        private string sTitle;
        // Appended to the pick list's query, e.g. " where HStop=0".
        public string sWhere = "";
        public ClsK3_Model oModel = new ClsK3_Model();

        public ClsK3_View(string sViewName, string sTitle)
        {
            this.sViewName = sViewName;
            this.sTitle = sTitle;
        }

        public bool GetInfoByID(long lngID)
        {
            ClsCN oCn = new ClsCN();
            // An unknown id and a failed query both give false and leave oModel unchanged; the id
            // goes in as @p0.
            DataSet ds = oCn.RunProcReturn("select HItemID,HName from " + sViewName + " where HItemID=@p0", sViewName, lngID);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            SetModel(ds.Tables[0].Rows[0]);
            return true;
        }

        /// <summary>
        /// Shows the list to pick from; false when nothing is chosen.
        /// </summary>
        public bool RefreshView()
        {
            ClsCN oCn = new ClsCN();
            // sWhere goes between the view name and the order by, so it needs its leading space,
            // e.g. " where HStop=0".
            DataSet ds = oCn.RunProcReturn("select HItemID,HNumber,HName from " + sViewName + sWhere + " order by HNumber", sViewName);
            if (ds == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                return false;
            }
            Frm_K3Select oSelect = new Frm_K3Select();
            oSelect.Text = "选择" + sTitle;
            oSelect.grdMain.DataSource = ds.Tables[0];
            // Cancel, or an OK with no current row as with an empty list, gives false.
            if (oSelect.ShowDialog() != DialogResult.OK || oSelect.grdMain.CurrentRow == null)
            {
                return false;
            }
            // Rows of a grid bound to a DataTable are DataRowViews, whose Row is the DataRow read
            // here.
            SetModel(((DataRowView)oSelect.grdMain.CurrentRow.DataBoundItem).Row);
            return true;
        }

        private void SetModel(DataRow row)
        {
            oModel.HItemID = ClsPub.isLong(row["HItemID"]);
            oModel.HName = ClsPub.isStrNull(row["HName"]);
        }
    }

    public class ClsK3_Employee_View : ClsK3_View
    {
        public ClsK3_Employee_View() : base("K3_Employee_View", "职员") { }
    }

    public class ClsK3_User_View : ClsK3_View
    {
        public ClsK3_User_View() : base("K3_User_View", "K3用户") { }
    }

    public class ClsK3_Department_View : ClsK3_View
    {
        public ClsK3_Department_View() : base("K3_Department_View", "部门") { }
    }

    public class ClsK3_WareHouse_View : ClsK3_View
    {
        public ClsK3_WareHouse_View() : base("K3_WareHouse_View", "仓库") { }
    }

    public class ClsK3_StockPlace_View : ClsK3_View
    {
        public ClsK3_StockPlace_View() : base("K3_StockPlace_View", "库位") { }
    }
}
