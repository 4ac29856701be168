// Stand-in for SubSonic 3's StoredProcedure: a procedure call whose parameters are given by name.
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Query;

namespace EventPlannerModule.External.SubSonic.Schema
{
    public class StoredProcedure
    {
        public StoredProcedure(string spName, IDataProvider provider)
        {
            Name = spName;
            Provider = provider;
            Command = new QueryCommand(spName, provider) { CommandType = CommandType.StoredProcedure };
        }

        public string Name { get; }
        public IDataProvider Provider { get; }
        public QueryCommand Command { get; }

        /// <summary>
        /// Only ExecuteReader is offered, while SubSonic's StoredProcedure also has Execute and
        /// ExecuteScalar.
        /// </summary>
        public IDataReader ExecuteReader()
        {
            return Provider.ExecuteReader(Command);
        }
    }
}
