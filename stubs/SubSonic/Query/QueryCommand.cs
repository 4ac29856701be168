// Stand-in for SubSonic 3's QueryCommand: SQL text (or a procedure name) with its parameters, turned into a MySqlConnector command.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EventPlannerModule.External.SubSonic.DataProviders;
using MySqlConnector;

namespace EventPlannerModule.External.SubSonic.Query
{
    public class QueryParameter
    {
        public string ParameterName { get; set; }
        public object ParameterValue { get; set; }
        public DbType DataType { get; set; }
    }

    public class QueryCommand
    {
        public QueryCommand(string sql, IDataProvider provider)
        {
            CommandSql = sql;
            Provider = provider;
        }

        public string CommandSql { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public IDataProvider Provider { get; }
        public List<QueryParameter> Parameters { get; } = new List<QueryParameter>();

        public void AddParameter(string parameterName, object value, DbType dataType)
        {
            Parameters.Add(new QueryParameter { ParameterName = parameterName, ParameterValue = value, DataType = dataType });
        }

        // Adds a value under the next free name and gives back that name for the SQL text.
        internal string AddValue(object value)
        {
            var name = "@p" + Parameters.Count;
            Parameters.Add(new QueryParameter { ParameterName = name, ParameterValue = value });
            return name;
        }

        public DbCommand ToDbCommand()
        {
            // The command comes from the provider and is cast to MySqlCommand, so a provider that
            // gives any other command type throws InvalidCastException here.
            var command = (MySqlCommand)Provider.CreateCommand();
            command.CommandText = CommandSql;
            command.CommandType = CommandType;
            foreach (var p in Parameters)
            {
                object value = p.ParameterValue;
                if (value is Enum) value = Convert.ToInt32(value);
                // The parameter's DataType is never applied in this stub: MySqlConnector infers
                // the type from the value, and an enum is sent as its Int32 value. SubSonic
                // instead sets each parameter's DbType.
                command.Parameters.AddWithValue(p.ParameterName, value ?? DBNull.Value);
            }
            return command;
        }
    }
}
