// Stand-in for SubSonic 3's DbDataProvider: runs the generated commands on MariaDB through MySqlConnector.
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;
using MySqlConnector;

namespace EventPlannerModule.External.SubSonic.DataProviders
{
    public class DbDataProvider : IDataProvider
    {
        public DbDataProvider(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public IDatabaseSchema Schema { get; } = new DatabaseSchema();

        public ITable FindTable(string tableName)
        {
            lock (Schema.Tables)
                return Schema.Tables.FirstOrDefault(t => string.Equals(t.Name, tableName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(t.ClassName, tableName, StringComparison.OrdinalIgnoreCase));
        }

        public DbCommand CreateCommand()
        {
            // The command is always a MySqlCommand on a new connection, whatever provider name the
            // settings give, unlike SubSonic, which picks the ADO.NET factory from that name.
            return new MySqlCommand { Connection = new MySqlConnection(ConnectionString) };
        }

        public string QualifiedName(ITable table)
        {
            return string.IsNullOrEmpty(table.SchemaName) ? Quote(table.Name) : Quote(table.SchemaName) + "." + Quote(table.Name);
        }

        internal static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        public IDataReader ExecuteReader(QueryCommand query)
        {
            var command = query.ToDbCommand();
            try
            {
                command.Connection.Open();
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                command.Connection.Dispose();
                throw;
            }
        }

        public int ExecuteQuery(QueryCommand query)
        {
            using (var command = query.ToDbCommand())
            using (command.Connection)
            {
                command.Connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(QueryCommand query)
        {
            using (var command = query.ToDbCommand())
            using (command.Connection)
            {
                command.Connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
