/*
 * Wraps ClsSqlHelper so a failing statement does not throw: RunProcReturn gives null and RunProc
 * gives false, and the exception's message goes to a ref string or to the shared
 * ClsPub.sExeReturnInfo for the caller to show.
 */
using System;
using System.Data;
using Pub_Class;

namespace SQLHelper
{
    /// <summary>
    /// ClsSqlHelper for the forms: a failing statement gives null or false, with its reason.
    /// </summary>
    public class ClsCN
    {
        private ClsSqlHelper oCn = new ClsSqlHelper();

        public DataSet RunProcReturn(string sSQL, string sTable, ref string sReturn, params object[] oValues)
        {
            try
            {
                return oCn.RunProcReturn(sSQL, sTable, oValues);
            }
            catch (Exception err)
            {
                sReturn = err.Message;
                return null;
            }
        }

        public DataSet RunProcReturn(string sSQL, string sTable, params object[] oValues)
        {
            // Passing the static field by ref puts a failure's message in ClsPub.sExeReturnInfo; a
            // success leaves its old text there.
            return RunProcReturn(sSQL, sTable, ref ClsPub.sExeReturnInfo, oValues);
        }

        public bool RunProc(string sSQL, params object[] oValues)
        {
            try
            {
                oCn.RunProc(sSQL, oValues);
                return true;
            }
            catch (Exception err)
            {
                ClsPub.sExeReturnInfo = err.Message;
                return false;
            }
        }
    }
}
