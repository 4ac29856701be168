/*
 * Builds the one-line XML request document for the eWAY gateway from the payment's properties. The
 * elements go in the listed order, and the three option elements are always sent empty.
 */
using System.Xml.Linq;

namespace EventPlannerModule.Providers.Checkout.EwayDirectPayments
{
    /// <summary>
    /// A payment for the eWAY XML CVN gateway; InvoiceAmount is in cents
    /// </summary>
    public class GatewayRequest
    {
        public string EwayCustomerID { get; set; }
        /// <summary>
        /// The total is in cents, so 12.50 must be given as 1250. ToXml formats it with "0", which
        /// rounds away any fraction, so 1250.6 is sent as 1251.
        /// </summary>
        public decimal InvoiceAmount { get; set; }
        public string PurchaserFirstName { get; set; }
        public string PurchaserLastName { get; set; }
        public string PurchaserEmailAddress { get; set; }
        public string PurchaserAddress { get; set; }
        public string PurchaserPostalCode { get; set; }
        public string InvoiceDescription { get; set; }
        public string InvoiceReference { get; set; }
        public string CardHolderName { get; set; }
        public string CardNumber { get; set; }
        public string CardExpiryMonth { get; set; }
        public string CardExpiryYear { get; set; }
        public string TransactionNumber { get; set; }
        public string CVN { get; set; }

        /// <summary>The request document; the expiry month and year go as two digits each</summary>
        public string ToXml()
        {
            // DisableFormatting keeps the document on one line without indentation, and a null
            // property gives an empty element. The month is left-padded, so "3" becomes "03" and a
            // null month becomes "00". A year longer than two characters keeps only its last two,
            // so a four-digit year ending in 27 sends "27"; a null year stays empty.
            return new XElement("ewaygateway",
                new XElement("ewayCustomerID", EwayCustomerID),
                new XElement("ewayTotalAmount", InvoiceAmount.ToString("0")),
                new XElement("ewayCustomerFirstName", PurchaserFirstName),
                new XElement("ewayCustomerLastName", PurchaserLastName),
                new XElement("ewayCustomerEmail", PurchaserEmailAddress),
                new XElement("ewayCustomerAddress", PurchaserAddress),
                new XElement("ewayCustomerPostcode", PurchaserPostalCode),
                new XElement("ewayCustomerInvoiceDescription", InvoiceDescription),
                new XElement("ewayCustomerInvoiceRef", InvoiceReference),
                new XElement("ewayCardHoldersName", CardHolderName),
                new XElement("ewayCardNumber", CardNumber),
                new XElement("ewayCardExpiryMonth", (CardExpiryMonth ?? "").PadLeft(2, '0')),
                new XElement("ewayCardExpiryYear", CardExpiryYear != null && CardExpiryYear.Length > 2 ? CardExpiryYear.Substring(CardExpiryYear.Length - 2) : CardExpiryYear),
                new XElement("ewayTrxnNumber", TransactionNumber),
                new XElement("ewayOption1", ""),
                new XElement("ewayOption2", ""),
                new XElement("ewayOption3", ""),
                new XElement("ewayCVN", CVN)).ToString(SaveOptions.DisableFormatting);
        }
    }
}
