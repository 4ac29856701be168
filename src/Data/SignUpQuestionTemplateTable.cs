/*
 * Describes the sign-up question template table to the SubSonic data layer, with a table name
 * built from the DNN object qualifier and schema. A template has an auto-increment id, a required
 * module id tying it to one module instance, and a required name. As in the other table classes,
 * instance properties fetch columns by name and static properties return the column names as
 * strings.
 */
using System;
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Schema;
namespace EventPlannerModule.Data
{
   public class SignUpQuestionTemplateTable : DatabaseTable
    {

         public SignUpQuestionTemplateTable(IDataProvider provider):base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsSignUpQuestionTemplate", provider){
            ClassName = "SignUpQuestionTemplate";
            SchemaName = DnnHelper.SchemaName();
            
            Columns.Add(new DatabaseColumn("TemplateId", this)
            {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            // ModuleId is not nullable, so every template row must carry the id of the module it
            // belongs to.
            Columns.Add(new DatabaseColumn("ModuleId", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = 0
            });

            // TemplateName is the only string column and is declared with MaxLength -1, where the
            // integer columns use 0.
            Columns.Add(new DatabaseColumn("TemplateName", this)
            {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false
            ,
            MaxLength = -1
            });

        }

        public IColumn TemplateId
        {
            get { return this.GetColumn("TemplateId"); }
        }

        public static string TemplateIdColumn
        {
            get { return "TemplateId"; }
        }

        public IColumn ModuleId
        {
            get { return this.GetColumn("ModuleId"); }
        }

        public static string ModuleIdColumn
        {
            get { return "ModuleId"; }
        }

        public IColumn TemplateName
        {
            get { return this.GetColumn("TemplateName"); }
        }

        public static string TemplateNameColumn
        {
            get { return "TemplateName"; }
        }
    }
}
