// Stand-in for SubSonic 3's BatchQuery: queued queries read back as one reader with a result set per query.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Linq.Structure;

namespace EventPlannerModule.External.SubSonic.Query
{
    public class BatchQuery
    {
        readonly IDataProvider provider;
        readonly DbQueryProvider queryProvider;
        readonly List<QueryCommand> commands = new List<QueryCommand>();

        public BatchQuery(IDataProvider provider, DbQueryProvider queryProvider)
        {
            this.provider = provider;
            this.queryProvider = queryProvider;
        }

        public void Queue(ISqlQuery query)
        {
            commands.Add(query.GetCommand());
        }

        public void Queue<T>(IQueryable<T> query)
        {
            commands.Add(queryProvider.GetCommand(query.Expression));
        }

        /// <summary>
        /// Each queued command runs on its own connection and is buffered in full, where SubSonic
        /// sends the batch as one command.
        /// </summary>
        public IDataReader ExecuteReader()
        {
            var data = new DataSet();
            foreach (var command in commands)
            {
                var table = data.Tables.Add();
                using (var reader = provider.ExecuteReader(command))
                    table.Load(reader);
            }
            return data.CreateDataReader();
        }
    }
}
