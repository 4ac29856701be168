/*
 * Helpers for CSV importers that check a header row and record which CSV column index holds each
 * recognised field. CreateColumnMappings keeps every header that matches one of the supported
 * regular-expression patterns, and the resulting ColumnMappings translates between column names
 * and indices when row cells are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DotNetNuke.Common.Utilities;
using System.Text.RegularExpressions;

namespace EventPlannerModule.BLL.Import
{
    public class BaseCSVImporter
    {
        #region Constructors (1)

        public BaseCSVImporter()
        {
        }

        #endregion Constructors

        #region Methods (3)

        // Public Methods (1) 

        protected bool CsvContainsMandatoryHeaders(string[] headers, string[] mandatoryHeaders, out string missingHeader)
        {
            // Reports only the first mandatory header that is not found, using exact,
            // case-sensitive comparison; an empty mandatory list passes.
            missingHeader = string.Empty;
            foreach (var h in mandatoryHeaders)
            {
                if (!headers.Contains(h))
                {
                    missingHeader = h;
                    return false;
                }
            }
            return true;
        }

        protected ColumnMappings CreateColumnMappings(string[] headers, string[] supportedHeaders)
        {
            var mapping = new ColumnMappings();

            for (var i = 0; i < headers.Count(); i++)
            {
                // Only the matching uses the lowercased header; ColumnName keeps the header text
                // as given.
                if (HeaderIsMatch(headers[i].ToLower(), supportedHeaders))
                {
                    ColumnMapping columnMapping = new ColumnMapping { ColumnName = headers[i], CsvColumnIndex = i };
                    mapping.AddColumnMapping(columnMapping);
                }
            }

            return mapping;
        }

        /// <summary>
        /// Each supported entry is an unanchored regular expression, so the pattern price also
        /// matches the header pricetier; the first pattern that matches decides.
        /// </summary>
        private bool HeaderIsMatch(string p, string[] supportHeaders)
        {
            bool match = false;

            foreach (string h in supportHeaders)
            {
                match = Regex.IsMatch(p, h);
                if (match)
                    return match;
            }

            return false;
        }

        #endregion Methods
    }

    #region ColumnMappings

    public class ColumnMappings
    {
        private List<ColumnMapping> columnMappings;

        public ColumnMappings()
        {
            columnMappings = new List<ColumnMapping>();
        }

        /// <summary>
        /// Rejects a mapping whose name or index is already present, so the first header for a name
        /// or a column wins; returns whether the mapping was added.
        /// </summary>
        public bool AddColumnMapping(ColumnMapping columnMapping)
        {
            bool notAlreadyExists = columnMappings.Where(m => m.ColumnName == columnMapping.ColumnName | m.CsvColumnIndex == columnMapping.CsvColumnIndex).Count() == 0;
            if (notAlreadyExists)
                columnMappings.Add(columnMapping);

            return notAlreadyExists;
        }

        public IList<ColumnMapping> GetMappings()
        {
            return columnMappings;
        }

        /// <summary>
        /// The name lookup ignores case; returns null when no column is mapped to that name.
        /// </summary>
        public int? ColumnNameToCsvColumnIndex(string columnName)
        {
            var match = columnMappings.Where(c => c.ColumnName.ToLower() == columnName.ToLower()).SingleOrDefault();
            if (match != null)
                return match.CsvColumnIndex;

            return null;
        }

        public string CsvColumnIndextoColumnName(int index)
        {
            var match = columnMappings.Where(c => c.CsvColumnIndex == index).SingleOrDefault();
            if (match != null)
                return match.ColumnName;

            return null;
        }
    }


    public class ColumnMapping
    {
        #region Properties (2)

        public string ColumnName
        {
            get;
            set;
        }

        public int CsvColumnIndex
        {
            get;
            set;
        }

        #endregion Properties
    }

    #endregion
}
