/*
 * Runs both legs of a SagePay Form payment. ConfirmOrder builds the transaction as ordered
 * name=value pairs, encrypts them into the Crypt field and posts them through RemoteForm, with
 * success and failure return addresses that carry the booking id. HandleCallBack decrypts
 * SagePay's returned crypt with the same EncryptionPassword and settles the booking as Paid or
 * Fail. Both legs rely on that one password, so changing it while a buyer is away at SagePay
 * leaves the answer undecryptable and the booking still processing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Providers.Checkout.PayPalCheckout;

namespace EventPlannerModule.Providers.Checkout.SagePayForm
{
    /// <summary>
    /// SagePay's Form integration: the buyer's browser posts the transaction to SagePay as the Crypt field (the name=value
    /// pairs AES-encrypted with the vendor's encryption password) and comes back to the success or failure address with
    /// SagePay's answer, encrypted the same way.
    /// </summary>
    public class SagePayFormController
    {
        /// <summary>Sends the buyer to SagePay to pay the booking's grand total; ends the request.</summary>
        public static void ConfirmOrder(EventBooking booking, EventSettings eventSettings)
        {
            // Missing settings become a blank instance, so PostUrl falls back to the config value
            // or the live address, because UseSandbox defaults to false.
            SagePayFormSettings settings = eventSettings.SagePayFormSettings ?? new SagePayFormSettings();
            EventBooking.StoreCheckoutLoggingMessage(booking.BookingId,
                string.Format(CultureInfo.InvariantCulture, "start checkout with SagePay Form: order total: {0}", booking.GrandTotal));
            UserAddress address = booking.BillingAddress;
            string page = PayPalCheckoutController.StripGatewayParams(HttpContext.Current.Request.Url.AbsoluteUri);
            // The tail tags both return addresses with the provider and the booking id, so the
            // return leg knows which booking to settle.
            string tail = "&Provider=SagePayForm&bookingId=" + booking.BookingId.ToString(CultureInfo.InvariantCulture);

            var transaction = new List<KeyValuePair<string, string>>();
            // A null value is sent as an empty one, so each name still appears as "name=", and the
            // pairs go into Crypt in the order they are added here.
            Action<string, string> add = (name, value) => transaction.Add(new KeyValuePair<string, string>(name, value ?? string.Empty));
            // The code is the booking id, a dash and the UTC time to the second, e.g. "42-" and
            // then 14 digits. HandleCallBack accepts only codes that start with the "42-" prefix.
            add("VendorTxCode", booking.BookingId.ToString(CultureInfo.InvariantCulture) + "-" + DateTime.UtcNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
            // Amount is formatted with two decimals in invariant culture, e.g. 12.5 is sent as
            // "12.50". HandleCallBack compares the returned amount with the total rounded to two
            // places.
            add("Amount", booking.GrandTotal.ToString("0.00", CultureInfo.InvariantCulture));
            add("Currency", eventSettings.Currency.ToString().Substring(0, 3));
            add("Description", Cut(booking.Event.EventName, 100));
            add("SuccessURL", PayPalCheckoutController.AppendQuery(page, "GatewayExit=success" + tail));
            add("FailureURL", PayPalCheckoutController.AppendQuery(page, "GatewayExit=fail" + tail));
            add("CustomerEMail", address.EmailAddress);
            // The delivery fields are filled from the billing address as well.
            foreach (string part in new[] { "Billing", "Delivery" })
            {
                add(part + "Surname", address.Surname);
                add(part + "Firstnames", address.FirstName);
                add(part + "Address1", address.Address1);
                add(part + "City", address.City);
                add(part + "PostCode", address.PostCode);
                add(part + "Country", address.CountryCode);
                // A state is sent only for US addresses.
                if (address.CountryCode == "US") add(part + "State", address.RegionCode);
                add(part + "Phone", address.Phone);
            }

            // Only the transaction travels encrypted. VPSProtocol, TxType and Vendor are plain
            // form fields.
            var form = new RemoteForm("sagePayForm", settings.PostUrl);
            form.Fields.Add("VPSProtocol", "3.00");
            form.Fields.Add("TxType", "PAYMENT");
            form.Fields.Add("Vendor", settings.Vendor);
            form.Fields.Add("Crypt", Encrypt(string.Join("&", transaction.Select(f => f.Key + "=" + f.Value)), settings.EncryptionPassword));
            form.Post();
        }

        /// <summary>
        /// The buyer's return from SagePay: the booking, still processing, is paid when SagePay's answer for it is OK for its
        /// total, else failed.
        /// </summary>
        public static void HandleCallBack(int bookingId, EventSettings eventSettings)
        {
            EventBooking booking = EventBooking.GetUserBooking(bookingId);
            EventBooking.StoreCheckoutLoggingMessage(bookingId, "Start to handle callback from SagePay Form.");
            // Only a booking still in Processing is settled. A later return for a booking already
            // Paid or Fail is logged and ignored.
            if (booking.PaymentStatusName != PaymentStatus.Processing)
            {
                EventBooking.StoreCheckoutLoggingMessage(bookingId, "status not processing so just regard as it may be a hack");
                return;
            }
            NameValueCollection answer;
            try
            {
                // This gives an empty NameValueCollection whose indexer yields null for names
                // SagePay didn't send.
                answer = HttpUtility.ParseQueryString(string.Empty);
                foreach (string pair in Decrypt(HttpContext.Current.Request["crypt"], (eventSettings.SagePayFormSettings ?? new SagePayFormSettings()).EncryptionPassword).Split('&'))
                {
                    int equals = pair.IndexOf('=');
                    // Each pair is split at its first '=' only, so a value that contains '=' is
                    // kept whole. Pieces with no name before an '=' are dropped.
                    if (equals > 0) answer[pair.Substring(0, equals)] = pair.Substring(equals + 1);
                }
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException || ex is ArgumentException)
            {
                // An undecryptable answer leaves the booking untouched, still in Processing.
                EventBooking.StoreCheckoutLoggingMessage(bookingId, "the SagePay answer couldn't be decrypted: " + ex.Message);
                return;
            }

            decimal amount;
            // An absent or unparsable Amount leaves 0, which matches only a zero total.
            decimal.TryParse(answer["Amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
            EventBooking.StoreCheckoutLoggingMessage(bookingId, string.Format("SagePay answer for {0}: Status {1}, {2}, amount {3}",
                answer["VendorTxCode"], answer["Status"], answer["StatusDetail"], answer["Amount"]));
            // Paid requires all three checks: Status OK, a VendorTxCode that starts with this
            // booking's id and a dash ("42-" matches booking 42 but not 421), and the same amount.
            // For example, a total of 10.005 was sent as "10.01", and Math.Round(10.005, 2,
            // AwayFromZero) is also 10.01.
            bool paid = answer["Status"] == "OK"
                && (answer["VendorTxCode"] ?? string.Empty).StartsWith(bookingId.ToString(CultureInfo.InvariantCulture) + "-", StringComparison.Ordinal)
                && amount == Math.Round(booking.GrandTotal, 2, MidpointRounding.AwayFromZero);
            booking.PaymentStatusId = (int)(paid ? PaymentStatus.Paid : PaymentStatus.Fail);
            booking.Save();

            // The booking is reloaded after Save, so the confirmation email goes out only when the
            // stored status reads Paid.
            booking = EventBooking.GetUserBooking(bookingId);
            if (booking.PaymentStatusName == PaymentStatus.Paid)
                booking.EmailConfirmation(true);
        }

        /// <summary>The Crypt field: "@" and the hex of the AES-128 (CBC, PKCS#5) encryption, the password being key and IV.</summary>
        public static string Encrypt(string plain, string password)
        {
            using (Aes aes = CreateAes(password))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(plain);
                byte[] cipher = encryptor.TransformFinalBlock(bytes, 0, bytes.Length);
                // Each byte becomes two uppercase hex digits, e.g. 0x0A becomes "0A".
                return "@" + string.Concat(cipher.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// Reverses Encrypt: the leading '@' is removed and each pair of hex digits becomes a byte.
        /// A non-hex pair throws FormatException, which HandleCallBack catches.
        /// </summary>
        public static string Decrypt(string crypt, string password)
        {
            string hex = (crypt ?? string.Empty).TrimStart('@');
            // Integer halving means an odd trailing hex digit is ignored.
            byte[] cipher = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            using (Aes aes = CreateAes(password))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
        }

        private static Aes CreateAes(string password)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            // The same UTF-8 bytes serve as both key and IV. Because the IV must be exactly one
            // 16-byte block, the password must encode to exactly 16 bytes, which makes the cipher
            // AES-128; any other length throws CryptographicException.
            aes.Key = aes.IV = Encoding.UTF8.GetBytes(password ?? string.Empty);
            return aes;
        }

        /// <summary>
        /// Null becomes empty, and longer text keeps only its first length characters, e.g. 120
        /// characters become 100.
        /// </summary>
        private static string Cut(string text, int length)
        {
            text = text ?? string.Empty;
            return text.Length > length ? text.Substring(0, length) : text;
        }
    }
}
