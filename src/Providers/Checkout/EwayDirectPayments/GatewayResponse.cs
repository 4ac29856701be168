/*
 * Reads the eWAY gateway's XML answer into read-only properties, all set in a single pass of the
 * constructor.
 */
using System.Globalization;
using System.Xml.Linq;

namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    /// <summary>
    /// The eWAY gateway's answer (ewayResponse); Status is true when the payment was approved, Amount is in cents
    /// </summary>
    public class GatewayResponse
    {
        public GatewayResponse(string xml)
        {
            // Missing elements become null strings, not errors, but text that isn't well-formed
            // XML makes the constructor throw.
            var root = XDocument.Parse(xml).Root;
            // Only the text "true", in any letter case, means approved, so a missing status counts
            // as declined.
            Status = string.Equals((string)root.Element("ewayTrxnStatus"), "true", System.StringComparison.OrdinalIgnoreCase);
            TransactionNumber = (string)root.Element("ewayTrxnNumber");
            InvoiceReference = (string)root.Element("ewayTrxnReference");
            AuthorisationCode = (string)root.Element("ewayAuthCode");
            Error = (string)root.Element("ewayTrxnError");
            // The amount is parsed with a dot as decimal separator whatever the server culture,
            // and an absent or unreadable amount leaves Amount at zero.
            decimal.TryParse((string)root.Element("ewayReturnAmount"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount);
            Amount = amount;
        }

        public bool Status { get; private set; }
        public string TransactionNumber { get; private set; }
        public string InvoiceReference { get; private set; }
        public string AuthorisationCode { get; private set; }
        public string Error { get; private set; }
        public decimal Amount { get; private set; }
    }
}
