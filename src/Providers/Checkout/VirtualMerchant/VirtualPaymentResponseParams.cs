/*
 * Typed view of the fields Virtual Merchant posts back, built over the request form through
 * RequestFormWrapper and checked in VirtualMerchantController.HandleCallBack.
 */
using System.Collections.Specialized;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.VirtualMerchant
{
    public class VirtualPaymentResponseParams:RequestFormWrapper
    {
        public VirtualPaymentResponseParams() { }

        public VirtualPaymentResponseParams(NameValueCollection requestForm, byte[] param):base(requestForm) { }

        public string ssl_invoice_number
        {
            get;
            set;
        }

        /// <summary>
        /// HandleCallBack treats only "0" as success.
        /// </summary>
        public string ssl_result
        {
            get;
            set;
        }

        /// <summary>
        /// Must equal APPROVAL, ignoring case, for the payment to pass.
        /// </summary>
        public string ssl_result_message
        {
            get;
            set;
        }

        public string ssl_amount
        {
            get;
            set;
        }

        /// <summary>
        /// HandleCallBack does not compare this field; it appears only in the serialized log entry.
        /// </summary>
        public string ssl_txn_id
        {
            get;
            set;
        }
    }
}
