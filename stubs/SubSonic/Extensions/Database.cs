// Stand-in for SubSonic 3's Database extensions: reader rows to objects (columns matched to properties or fields by name,
// ignoring case) and a record to its INSERT, UPDATE and DELETE queries.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;
using Constraint = EventPlannerModule.External.SubSonic.Query.Constraint;

namespace EventPlannerModule.External.SubSonic.Extensions
{
    public static class Database
    {
        static readonly ConcurrentDictionary<Type, Dictionary<string, MemberInfo>> Members = new ConcurrentDictionary<Type, Dictionary<string, MemberInfo>>();

        static Dictionary<string, MemberInfo> MembersOf(Type type)
        {
            return Members.GetOrAdd(type, t =>
            {
                var members = new Dictionary<string, MemberInfo>(StringComparer.OrdinalIgnoreCase);
                foreach (var field in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                    members[field.Name] = field;
                foreach (var property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (property.CanWrite && property.GetIndexParameters().Length == 0)
                        members[property.Name] = property;
                return members;
            });
        }

        public static List<T> ToList<T>(this IDataReader rdr) where T : new()
        {
            return LoadList(typeof(T), rdr).Cast<T>().ToList();
        }

        // Reads every row of the reader into new objects of the type, then closes the reader.
        internal static IList LoadList(Type type, IDataReader rdr)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            using (rdr)
            {
                while (rdr.Read())
                {
                    var item = Activator.CreateInstance(type);
                    rdr.Load(item);
                    list.Add(item);
                }
            }
            return list;
        }

        // Copies the reader's current row into the item; a record is then marked loaded and not new.
        public static void Load<T>(this IDataReader rdr, T item)
        {
            var members = MembersOf(item.GetType());
            for (int i = 0; i < rdr.FieldCount; i++)
            {
                MemberInfo member;
                var value = rdr.GetValue(i);
                if (value == DBNull.Value || !members.TryGetValue(rdr.GetName(i), out member)) continue;
                SetValue(item, member, value);
            }
            if (item is IActiveRecord record)
            {
                record.SetIsLoaded(true);
                record.SetIsNew(false);
            }
        }

        internal static void SetValue(object item, MemberInfo member, object value)
        {
            var type = member is PropertyInfo property ? property.PropertyType : ((FieldInfo)member).FieldType;
            value = value.ChangeTypeTo(type);
            if (member is PropertyInfo p) p.SetValue(item, value, null);
            else ((FieldInfo)member).SetValue(item, value);
        }

        internal static MemberInfo Member(Type type, string name)
        {
            MemberInfo member;
            return MembersOf(type).TryGetValue(name, out member) ? member : null;
        }

        internal static object GetValue(object item, string name)
        {
            var member = Member(item.GetType(), name);
            if (member == null) throw new InvalidOperationException(item.GetType().Name + " has no member for column " + name + ".");
            return member is PropertyInfo property ? property.GetValue(item, null) : ((FieldInfo)member).GetValue(item);
        }

        public static ISqlQuery ToInsertQuery<T>(this T item, IDataProvider provider) where T : new()
        {
            var table = SqlQuery.FindTable(provider, typeof(T));
            var query = new Insert(provider).Into(table);
            foreach (var column in table.Columns.Where(c => !c.AutoIncrement))
                query.Values.Add(new KeyValuePair<IColumn, object>(column, GetValue(item, column.Name)));
            return query;
        }

        // Sets the record's changed columns, or every column but the key for an object that tracks no changes.
        public static ISqlQuery ToUpdateQuery<T>(this T item, IDataProvider provider) where T : new()
        {
            var query = new Update<T>(provider);
            var table = query.FromTable;
            var dirty = item is IActiveRecord record ? record.GetDirtyColumns() : null;
            var columns = dirty != null && dirty.Count > 0 ? dirty.Select(c => table.GetColumn(c.Name)) : table.Columns.Where(c => !c.IsPrimaryKey && !c.AutoIncrement);
            foreach (var column in columns)
                query.Values.Add(new KeyValuePair<IColumn, object>(column, GetValue(item, column.Name)));
            query.Constraints.Add(KeyConstraint(table, GetValue(item, table.PrimaryKey.Name)));
            return query;
        }

        public static ISqlQuery ToDeleteQuery<T>(this T item, IDataProvider provider) where T : new()
        {
            var query = new Delete<T>(provider);
            query.Constraints.Add(KeyConstraint(query.FromTable, GetValue(item, query.FromTable.PrimaryKey.Name)));
            return query;
        }

        internal static Constraint KeyConstraint(ITable table, object key)
        {
            return new Constraint { ColumnName = table.PrimaryKey.Name, Comparison = Comparison.Equals, ParameterValue = key };
        }
    }
}
