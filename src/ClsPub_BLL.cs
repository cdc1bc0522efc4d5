using System.Windows.Forms;
using DAL;

namespace BLL
{
    public static class ClsPub_BLL
    {
        /// <summary>
        /// An emptied box gets Tag "0", so a save writes id 0 instead of an earlier pick's id.
        /// </summary>
        public static void Sub_ClearText(TextBox oText)
        {
            if (oText.Text.Trim() == "")
            {
                oText.Tag = "0";
            }
        }
    }

    /// <summary>
    /// The pick buttons of the K3 lists: a choice puts the name in Text and the id in Tag; no
    /// choice empties the box.
    /// </summary>
    public static class ClsBaseSelect_K3
    {
        public static void SetTextByEmp_K3(TextBox oText)
        {
            SetText(new ClsK3_Employee_View(), oText);
        }

        /// <summary>
        /// bAll: stopped departments are listed too.
        /// </summary>
        public static void SetTextByDept_K3(TextBox oText, bool bAll)
        {
            ClsK3_Department_View oDept = new ClsK3_Department_View();
            if (!bAll)
            {
                oDept.sWhere = " where HStop=0";
            }
            SetText(oDept, oText);
        }

        public static void SetTextByWareHouse_K3(TextBox oText)
        {
            SetText(new ClsK3_WareHouse_View(), oText);
        }

        private static void SetText(ClsK3_View oView, TextBox oText)
        {
            if (oView.RefreshView())
            {
                oText.Tag = oView.oModel.HItemID;
                oText.Text = oView.oModel.HName;
            }
            else
            {
                oText.Text = "";
            }
        }
    }
}
