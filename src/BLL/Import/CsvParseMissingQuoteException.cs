using System;

namespace EventPlannerModule.BLL.Import
{
    /// <summary>
    /// CSV parsing exception.
    /// </summary>
    public class CsvParseMissingQuoteException : Exception
    {
        /// <summary>
        /// Available constructor.
        /// </summary>
        /// <param name="message">Message.</param>
        public CsvParseMissingQuoteException(string message)
            : base(message)
        {
        }
    }
}
