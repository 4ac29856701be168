// Stand-in for SagePay's Form integration (not the real service), a billing service: the registration post's Crypt
// field is decrypted with the vendor's encryption password (AES-128-CBC, the password as key and IV, "@" and hex), as
// SagePay does; the vendor's account is SAGEPAY_VENDOR with SAGEPAY_PASSWORD (by default eventplanner and
// 0123456789abcdef). Each transaction is kept in sagepay.jsonl and answered with a page that sends the buyer to its
// FailureURL with an encrypted Status=NOTAUTHED answer, always.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace OutsideServices
{
    public class SagePay : IStandIn
    {
        private readonly string vendor = Environment.GetEnvironmentVariable("SAGEPAY_VENDOR") ?? "eventplanner";
        private readonly string password = Environment.GetEnvironmentVariable("SAGEPAY_PASSWORD") ?? "0123456789abcdef";

        public string Prefix => "sagepay";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var form = HttpUtility.ParseQueryString(body);
            Dictionary<string, string> transaction;
            if (form["Vendor"] != vendor)
            {
                Error(context, "3034 : The Vendor or VendorName value is required or not registered.");
                return;
            }
            try
            {
                transaction = Fields(Crypt(password, form["Crypt"], decrypt: true));
            }
            catch (Exception e) when (e is CryptographicException || e is FormatException || e is ArgumentException)
            {
                Error(context, "5068 : The encryption method is not supported by this protocol version.");
                return;
            }
            records.Keep(Prefix, new { VPSProtocol = form["VPSProtocol"], TxType = form["TxType"], Vendor = form["Vendor"], transaction });
            if (!transaction.TryGetValue("FailureURL", out string failureUrl) || !transaction.ContainsKey("Amount") || !transaction.ContainsKey("VendorTxCode"))
            {
                Error(context, "3045 : The Currency, Amount, VendorTxCode and FailureURL fields are required.");
                return;
            }
            string answer = "VendorTxCode=" + transaction["VendorTxCode"] + "&VPSTxId={" + Guid.NewGuid().ToString().ToUpperInvariant() + "}&Status=NOTAUTHED"
                + "&StatusDetail=2000 : The Authorisation was Declined by the bank.&TxAuthNo=&Amount=" + transaction["Amount"];
            ReturnPage.Redirect(context, "SagePay (stand-in)", "The bank declined the payment of " + transaction["Amount"] + " " + (transaction.TryGetValue("Currency", out string currency) ? currency : "") + ".",
                ReturnPage.Append(failureUrl, "crypt=" + Crypt(password, answer, decrypt: false)));
        }

        /// <summary>The name=value pairs joined by '&', values unencoded: a field starts at a field name SagePay knows, so a value
        /// (an address with a query) may hold '&' and '='.</summary>
        private static Dictionary<string, string> Fields(string text)
        {
            var fields = new Dictionary<string, string>();
            string name = null;
            foreach (string part in text.Split('&'))
            {
                var field = Regex.Match(part, "^(VendorTxCode|Amount|Currency|Description|SuccessURL|FailureURL|CustomerName|CustomerEMail|VendorEMail|SendEMail|"
                    + "EmailMessage|(Billing|Delivery)(Surname|Firstnames|Address1|Address2|City|PostCode|Country|State|Phone)|Basket|AllowGiftAid|ApplyAVSCV2|"
                    + "Apply3DSecure|Website|Language|VendorData|ReferrerID)=(.*)$", RegexOptions.Singleline);
                if (field.Success) fields[name = field.Groups[1].Value] = field.Groups[4].Value;
                else if (name != null) fields[name] += "&" + part;
            }
            return fields;
        }

        private static void Error(HttpListenerContext context, string message)
        {
            Program.Reply(context, 200, "text/html", "<html><body><h1>SagePay</h1><p>Status: MALFORMED / INVALID</p><p>" + HttpUtility.HtmlEncode(message) + "</p></body></html>");
        }

        private static string Crypt(string password, string text, bool decrypt)
        {
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = aes.IV = Encoding.UTF8.GetBytes(password);
                if (!decrypt)
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    return "@" + BitConverter.ToString(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length)).Replace("-", "");
                }
                string hex = (text ?? "").TrimStart('@');
                byte[] cipher = Enumerable.Range(0, hex.Length / 2).Select(i => byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
