/*
 * Makes connections, commands and data adapters through the factory of the provider named in
 * App.config's ConnectionString entry. One instance owns one connection and at most one
 * transaction: BeginTran opens the connection and starts the transaction, every later command is
 * enlisted in it, and Commit or RollBack ends it and closes the connection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Pub_Class
{
    /// <summary>
    /// The connection named "ConnectionString" in App.config, through its provider's factory. A
    /// failing statement throws. Values after the SQL are passed as the parameters @p0, @p1, ...
    /// </summary>
    public class ClsSqlHelper
    {
        private DbProviderFactory oFactory;
        private DbConnection oCon;
        private DbTransaction oTran;

        public ClsSqlHelper()
        {
            ConnectionStringSettings oSetting = ConfigurationManager.ConnectionStrings["ConnectionString"];
            // A missing ConnectionString entry leaves oSetting null, and this line then throws.
            oFactory = DbProviderFactories.GetFactory(oSetting.ProviderName);
            oCon = oFactory.CreateConnection();
            oCon.ConnectionString = oSetting.ConnectionString;
        }

        public void BeginTran()
        {
            oCon.Open();
            oTran = oCon.BeginTransaction();
        }

        public void Commit()
        {
            oTran.Commit();
            oTran = null;
            oCon.Close();
        }

        public void RollBack()
        {
            // oTran is null when BeginTran failed or was never called, and RollBack then only
            // closes the connection.
            if (oTran != null)
            {
                oTran.Rollback();
                oTran = null;
            }
            oCon.Close();
        }

        private DbCommand CreateCommand(string sSQL, object[] oValues)
        {
            DbCommand oCmd = oFactory.CreateCommand();
            oCmd.Connection = oCon;
            oCmd.Transaction = oTran;
            oCmd.CommandText = sSQL;
            for (int i = 0; i < oValues.Length; i++)
            {
                DbParameter oPara = oCmd.CreateParameter();
                oPara.ParameterName = "@p" + i;
                // A null value is sent as DBNull.Value, which is SQL NULL: the values ("A", null)
                // give @p0='A' and @p1=NULL.
                oPara.Value = oValues[i] ?? DBNull.Value;
                oCmd.Parameters.Add(oPara);
            }
            return oCmd;
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it changed.
        /// </summary>
        public int RunProc(string sSQL, params object[] oValues)
        {
            // Inside a transaction the connection is already open and must stay open until Commit,
            // so only a connection opened here is closed here.
            bool bClose = oCon.State != ConnectionState.Open;
            if (bClose)
            {
                oCon.Open();
            }
            try
            {
                return CreateCommand(sSQL, oValues).ExecuteNonQuery();
            }
            finally
            {
                if (bClose)
                {
                    oCon.Close();
                }
            }
        }

        public DataSet RunProcReturn(string sSQL, string sTable, params object[] oValues)
        {
            DbDataAdapter oAdapter = oFactory.CreateDataAdapter();
            oAdapter.SelectCommand = CreateCommand(sSQL, oValues);
            DataSet ds = new DataSet();
            // Fill opens a closed connection and closes it again itself, and it leaves an open
            // connection open.
            oAdapter.Fill(ds, sTable);
            return ds;
        }
    }
}
