// Stand-in for Microsoft.ApplicationBlocks.Data.SqlHelper (SQL Server): the overloads the module calls, run on MariaDB through MySqlConnector.
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Microsoft.ApplicationBlocks.Data
{
    public sealed class SqlHelper
    {
        // Parameters of each stored procedure, read from the server once (as SqlHelperParameterCache does).
        static readonly ConcurrentDictionary<string, MySqlParameter[]> ParameterCache = new ConcurrentDictionary<string, MySqlParameter[]>();

        SqlHelper() { }

        public static IDataReader ExecuteReader(string connectionString, string spName, params object[] parameterValues)
        {
            var command = CreateProcedureCommand(connectionString, spName, parameterValues);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                command.Connection.Dispose();
                throw;
            }
        }

        public static int ExecuteNonQuery(string connectionString, string spName, params object[] parameterValues)
        {
            using (var command = CreateProcedureCommand(connectionString, spName, parameterValues))
            using (command.Connection)
                return command.ExecuteNonQuery();
        }

        public static object ExecuteScalar(string connectionString, string spName, params object[] parameterValues)
        {
            using (var command = CreateProcedureCommand(connectionString, spName, parameterValues))
            using (command.Connection)
                return command.ExecuteScalar();
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                if (commandType == CommandType.Text)
                {
                    // T-SQL text: square-bracket names need MariaDB's MSSQL mode; types MariaDB lacks in a CAST are mapped.
                    using (var mode = new MySqlCommand("SET SESSION sql_mode = CONCAT_WS(',', @@SESSION.sql_mode, 'MSSQL')", connection))
                        mode.ExecuteNonQuery();
                    // For example, "CAST(Name AS NVARCHAR(50))" becomes "CAST(Name AS CHAR(50))".
                    // The Application Blocks SqlHelper sends text commands to SQL Server
                    // unchanged.
                    commandText = Regex.Replace(commandText, @"\bAS\s+N?VARCHAR\s*\(", "AS CHAR(", RegexOptions.IgnoreCase);
                }
                using (var command = new MySqlCommand(commandText, connection) { CommandType = commandType })
                {
                    foreach (var p in commandParameters ?? new SqlParameter[0])
                        command.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
                    return command.ExecuteNonQuery();
                }
            }
        }

        static MySqlCommand CreateProcedureCommand(string connectionString, string spName, object[] parameterValues)
        {
            var connection = new MySqlConnection(connectionString);
            try
            {
                connection.Open();
                var command = new MySqlCommand(spName, connection) { CommandType = CommandType.StoredProcedure };
                if (parameterValues != null && parameterValues.Length > 0)
                {
                    var parameters = ParameterCache.GetOrAdd(connectionString + "|" + spName.ToLowerInvariant(), _ => DeriveParameters(connection, spName));
                    if (parameters.Length != parameterValues.Length)
                        throw new ArgumentException("Parameter count does not match Parameter Value count.");
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        var parameter = parameters[i].Clone();
                        parameter.Value = ToDbValue(parameterValues[i]);
                        command.Parameters.Add(parameter);
                    }
                }
                return command;
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        static MySqlParameter[] DeriveParameters(MySqlConnection connection, string spName)
        {
            using (var command = new MySqlCommand(spName, connection) { CommandType = CommandType.StoredProcedure })
            {
                MySqlCommandBuilder.DeriveParameters(command);
                return command.Parameters.Cast<MySqlParameter>().Where(p => p.Direction != ParameterDirection.ReturnValue).ToArray();
            }
        }

        static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is IDataParameter parameter) return parameter.Value ?? DBNull.Value;
            // Enum values go to the server as their Int32 number here. The Application Blocks
            // SqlHelper assigns the value as given and leaves its conversion to SqlClient.
            if (value is Enum) return Convert.ToInt32(value);
            return value;
        }
    }
}
