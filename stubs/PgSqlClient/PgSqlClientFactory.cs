// Stand-in for SQL Server: an ADO.NET provider, registered in App.config, that hands every statement on
// to PostgreSQL through Npgsql. It rewrites only the T-SQL that the program uses and PostgreSQL lacks:
// "select top N ..." becomes "select ... limit N".
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace PgSqlClient
{
    public sealed class PgSqlClientFactory : DbProviderFactory
    {
        public static readonly PgSqlClientFactory Instance = new PgSqlClientFactory();

        public override DbConnection CreateConnection() { return new NpgsqlConnection(); }
        public override DbCommand CreateCommand() { return new PgSqlCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new PgSqlDataAdapter(); }
    }

    public sealed class PgSqlDataAdapter : DbDataAdapter
    {
    }

    public sealed class PgSqlCommand : DbCommand
    {
        private static readonly Regex oTop = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly NpgsqlCommand oCmd = new NpgsqlCommand();

        public override string CommandText
        {
            get { return oCmd.CommandText; }
            // Reading CommandText back gives the rewritten text, without the trailing semicolon of
            // a select top statement, unlike SqlCommand, which returns the text as it was set.
            set { oCmd.CommandText = oTop.Replace(value ?? "", "select $2 limit $1"); }
        }
        public override int CommandTimeout { get { return oCmd.CommandTimeout; } set { oCmd.CommandTimeout = value; } }
        public override CommandType CommandType { get { return oCmd.CommandType; } set { oCmd.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return oCmd.UpdatedRowSource; } set { oCmd.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return oCmd.Connection; } set { oCmd.Connection = (NpgsqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return oCmd.Parameters; } }
        protected override DbTransaction DbTransaction { get { return oCmd.Transaction; } set { oCmd.Transaction = (NpgsqlTransaction)value; } }

        public override void Cancel() { oCmd.Cancel(); }
        public override int ExecuteNonQuery() { return oCmd.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return oCmd.ExecuteScalar(); }
        public override void Prepare() { oCmd.Prepare(); }
        protected override DbParameter CreateDbParameter() { return oCmd.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return oCmd.ExecuteReader(behavior); }
    }
}
