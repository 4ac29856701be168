// Stand-in for SubSonic 3's IQuerySurface: what a repository needs from the generated database class.
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Query
{
    public interface IQuerySurface
    {
        IDataProvider Provider { get; }
        ITable FindTable(string tableName);
    }
}
