using System;

namespace EventPlannerModule.BLL.Import
{
    /// <summary>
    /// CSV parsing exception.
    /// </summary>
    public class CsvParseException : Exception
    {
        /// <summary>
        /// Available constructor.
        /// </summary>
        /// <param name="message">Message.</param>
        public CsvParseException(string message)
            : base(message)
        {
        }
    }
}
