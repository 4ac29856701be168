/*
 * Describes the recurring-event-date table to the SubSonic data layer: its physical name, its
 * schema, and its columns with their types, nullability and keys. Each row ties an event id to one
 * start and end date, with an optional location id and an optional count of free spaces. Instance
 * properties return the registered column objects by name. The static ...Column properties give
 * the same names as plain strings, for building queries without a table instance.
 */
using System;
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
   public class RecurringEventDateTable : DatabaseTable
    {

        /// <summary>
        /// The DNN object qualifier is prefixed to the table name, so with a qualifier of "dnn_"
        /// the table is dnn_tblSelmeZaEventsRecurringEventDate. The schema name also comes from
        /// DnnHelper.
        /// </summary>
        public RecurringEventDateTable(IDataProvider provider):base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsRecurringEventDate", provider){
            ClassName = "RecurringEventDate";
            SchemaName = DnnHelper.SchemaName();
            
            // Id is the auto-increment primary key, so the database assigns it on insert.
            // MaxLength 0 is used for every column in this table, since none is a string.
            Columns.Add(new DatabaseColumn("Id", this)
            {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("EventId", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("StartDate", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("EndDate", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            // LocationId and NumberOfSpacesAvailable are the only nullable columns, so a date row
            // may leave both empty.
            Columns.Add(new DatabaseColumn("LocationId", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("NumberOfSpacesAvailable", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

        }

        public IColumn Id
        {
            // GetColumn finds the column by name among those added in the constructor, so the
            // names used in these getters must match the strings passed there.
            get { return this.GetColumn("Id"); }
        }

        public static string IdColumn
        {
            get { return "Id"; }
        }

        public IColumn EventId
        {
            get { return this.GetColumn("EventId"); }
        }

        public static string EventIdColumn
        {
            get { return "EventId"; }
        }

        public IColumn StartDate
        {
            get { return this.GetColumn("StartDate"); }
        }

        public static string StartDateColumn
        {
            get { return "StartDate"; }
        }

        public IColumn EndDate
        {
            get { return this.GetColumn("EndDate"); }
        }

        public static string EndDateColumn
        {
            get { return "EndDate"; }
        }

        public IColumn LocationId
        {
            get { return this.GetColumn("LocationId"); }
        }

        public static string LocationIdColumn
        {
            get { return "LocationId"; }
        }

        public IColumn NumberOfSpacesAvailable
        {
            get { return this.GetColumn("NumberOfSpacesAvailable"); }
        }

        public static string NumberOfSpacesAvailableColumn
        {
            get { return "NumberOfSpacesAvailable"; }
        }

    }
}
