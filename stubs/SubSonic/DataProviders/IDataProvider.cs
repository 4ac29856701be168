// Stand-in for SubSonic 3's IDataProvider: one database (MariaDB through MySqlConnector) and the tables registered on it.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.DataProviders
{
    public interface IDataProvider
    {
        string ConnectionString { get; }
        IDatabaseSchema Schema { get; }
        ITable FindTable(string tableName);
        DbCommand CreateCommand();
        IDataReader ExecuteReader(QueryCommand query);
        int ExecuteQuery(QueryCommand query);
        object ExecuteScalar(QueryCommand query);
        string QualifiedName(ITable table);
    }

    public interface IDatabaseSchema
    {
        List<ITable> Tables { get; }
    }

    public class DatabaseSchema : IDatabaseSchema
    {
        public List<ITable> Tables { get; } = new List<ITable>();
    }
}
