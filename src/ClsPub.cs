using System;
using System.Security.Cryptography;
using System.Text;

namespace Pub_Class
{
    public static class ClsPub
    {
        public enum Enum_InputMode
        {
            Add,
            Modify
        }

        // The reason of the last failed statement.
        public static string sExeReturnInfo = "";
        public static string CurUserName = "";

        /// <summary>
        /// The next id for sItemKey from Xt_BillID, committed on its own; 0 with the reason in
        /// sReturn when it fails.
        /// </summary>
        public static long CreateBillID(string sItemKey, ref string sReturn)
        {
            ClsSqlHelper oCn = new ClsSqlHelper();
            try
            {
                oCn.BeginTran();
                if (oCn.RunProc("update Xt_BillID set HMaxID=HMaxID+1 where HItemKey=@p0", sItemKey) == 0)
                {
                    oCn.RunProc("insert into Xt_BillID (HItemKey,HMaxID) values (@p0,1)", sItemKey);
                }
                long lngID = isLong(oCn.RunProcReturn("select HMaxID from Xt_BillID where HItemKey=@p0", "Xt_BillID", sItemKey).Tables[0].Rows[0][0]);
                oCn.Commit();
                return lngID;
            }
            catch (Exception err)
            {
                sReturn = err.Message;
                oCn.RollBack();
                return 0;
            }
        }

        public static DateTime GetServerDate()
        {
            return Convert.ToDateTime(new ClsSqlHelper().RunProcReturn("select current_timestamp", "ServerDate").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// null, DBNull, "" or text that is no whole number give 0.
        /// </summary>
        public static long isLong(object oValue)
        {
            long lngValue;
            long.TryParse(Convert.ToString(oValue), out lngValue);
            return lngValue;
        }

        /// <summary>
        /// null and DBNull give "".
        /// </summary>
        public static string isStrNull(object oValue)
        {
            return Convert.ToString(oValue);
        }

        /// <summary>
        /// The stored form of a password: a one-way SHA-256 hash, the same for the same text.
        /// </summary>
        public static string StrToPsd(string sPsd)
        {
            using (SHA256 oSha = SHA256.Create())
            {
                return Convert.ToBase64String(oSha.ComputeHash(Encoding.UTF8.GetBytes(sPsd)));
            }
        }
    }
}
