// Stand-in for SubSonic 3's schema types: the table and column descriptions the generated records register, and IActiveRecord.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EventPlannerModule.External.SubSonic.DataProviders;

namespace EventPlannerModule.External.SubSonic.Schema
{
    /// <summary>
    /// SubSonic's IActiveRecord also declares key, save and delete members. Only the state flags
    /// and dirty columns exist in this stub.
    /// </summary>
    public interface IActiveRecord
    {
        bool IsNew();
        bool IsLoaded();
        void SetIsNew(bool isNew);
        void SetIsLoaded(bool isLoaded);
        List<IColumn> GetDirtyColumns();
    }

    public interface ITable
    {
        string Name { get; }
        string ClassName { get; set; }
        string SchemaName { get; set; }
        IDataProvider Provider { get; }
        IList<IColumn> Columns { get; }
        IColumn PrimaryKey { get; }
        IColumn GetColumn(string columnName);
    }

    public interface IColumn
    {
        string Name { get; }
        ITable Table { get; }
        DbType DataType { get; set; }
        bool IsPrimaryKey { get; set; }
        bool IsNullable { get; set; }
        bool AutoIncrement { get; set; }
        bool IsForeignKey { get; set; }
        int MaxLength { get; set; }
    }

    public class DatabaseTable : ITable
    {
        public DatabaseTable(string name, IDataProvider provider)
        {
            Name = name;
            ClassName = name;
            Provider = provider;
        }

        public string Name { get; }
        public string ClassName { get; set; }
        public string SchemaName { get; set; }
        public IDataProvider Provider { get; }
        public IList<IColumn> Columns { get; } = new List<IColumn>();

        public IColumn PrimaryKey
        {
            get { return Columns.FirstOrDefault(c => c.IsPrimaryKey); }
        }

        public IColumn GetColumn(string columnName)
        {
            return Columns.FirstOrDefault(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class DatabaseColumn : IColumn
    {
        public DatabaseColumn(string name, ITable table)
        {
            Name = name;
            Table = table;
        }

        public string Name { get; }
        public ITable Table { get; }
        public DbType DataType { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsNullable { get; set; }
        public bool AutoIncrement { get; set; }
        public bool IsForeignKey { get; set; }
        public int MaxLength { get; set; }
    }
}
