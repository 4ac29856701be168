/*
 * Serializable holder for the Paperless terminal key and sandbox flag, edited by
 * PaperlessTransactionsAdmin and sent as request headers by PaperlessPaymentController.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace EventPlannerModule.Providers.Checkout.PaperlessTransactions
{
    [Serializable()]
    public class PaperlessTransactionsSettings
    {
        public PaperlessTransactionsSettings() { }

        /// <summary>
        /// Sent as the TerminalKey header on each payment request.
        /// </summary>
        [XmlElement]
        public string TransactionKey
        {
            get;
            set;
        }

        [XmlElement]
        public bool UseSandbox
        {
            get;
            set;
        }
    }
}
