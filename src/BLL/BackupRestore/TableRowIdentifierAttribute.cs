using System;

namespace EventPlannerModule.BLL.BackupRestore
{
    /// <summary>
    /// Marks a property that is a column of the entity's own table row, saved with the row itself;
    /// the entity's other backed-up properties are stored apart from the row, keyed by its id.
    /// </summary>
    public class TableRowIdentifierAttribute : Attribute
    {
    }
}
