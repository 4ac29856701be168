/*
 * Holds one attendee row from the import file and fills itself by reflection. For each mapped
 * column, the constructor finds the public property whose lowercase name equals the column name
 * and converts the cell according to that property's type. Columns without a matching property are
 * ignored, and properties with no mapped column stay null.
 */
using EventPlannerModule.BLL.Import;
using System;
using System.Linq;
using System.Reflection;

namespace EventPlannerModule.BLL.Import.RegistrationImport
{
	public class RegistrationCsvDTO
	{
		public RegistrationCsvDTO(ColumnMappings mappings, string[] rowData)
		{
			//populate all of the properties
			var props = typeof(RegistrationCsvDTO);
			var properties = props.GetProperties();

			foreach (var mapping in mappings.GetMappings())
			{
				var columnValue = rowData[mapping.CsvColumnIndex].Trim();
				// Matching is by lowercase property name, so column zipcode sets Zipcode and
				// companyname sets CompanyName.
				var property = properties.SingleOrDefault(p => p.Name.ToLower() == mapping.ColumnName);

				if (property != null)
				{
					dynamic finalColumnValue;
					switch (property.PropertyType.Name)
					{
						// A cell that fails to parse as a number becomes 0. Every property
						// declared here is a string, so values take the default branch.
						case "Decimal":
							decimal decValue = new Decimal();
							Decimal.TryParse(columnValue, out decValue);
							finalColumnValue = decValue;
							break;
						case "Int32":
							int intValue = 0;
							Int32.TryParse(columnValue, out intValue);
							finalColumnValue = intValue;
							break;
						case "DateTime":
							var dateValue = DateTime.Now;
							DateTime.TryParse(columnValue, out dateValue);
							finalColumnValue = dateValue;
							break;
						// True when the cell starts with 1, y or t in any case, so Yes, TRUE and 1
						// are true, while no or a blank cell is false.
						case "Boolean":
							//allow multiple variations on the theme
							var bvalue = columnValue.ToLower();
							if (bvalue.StartsWith("1") | bvalue.StartsWith("y") | bvalue.StartsWith("t"))
							{
								finalColumnValue = true;
							}
							else
							{
								finalColumnValue = false;
							}
							break;
						case "String":
						default:
							finalColumnValue = columnValue;
							break;

					}

					property.SetValue(this, finalColumnValue, null);
				}
			}

		}

		//these are the properties that can be populated from the csv. Make sure these match the values
		//in ColumnMappings
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Address1 { get; set; }
		public string Address2 { get; set; }
		public string City { get; set; }
		public string Region { get; set; }
		public string Country { get; set; }
		public string Zipcode { get; set; }
		public string Telephone { get; set; }
		public string Mobile { get; set; }
		public string Email { get; set; }
		public string CompanyName { get; set; }
		public string Title { get; set; }
		public string FaxNumber { get; set; }

	}
}
