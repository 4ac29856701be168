// Stand-in for the Authorize.Net JSON API (not the real service), a billing service: each createTransactionRequest is
// kept in authorizenet.jsonl (amount, card, billing address, invoice) and answered as declined, always.
using System.Net;
using Newtonsoft.Json.Linq;

namespace OutsideServices
{
    public class AuthorizeNet : IStandIn
    {
        private int lastId;

        public string Prefix => "authorizenet";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            // The merchant login and key are stored but never checked, unlike Authorize.Net, which
            // rejects an invalid login with error E00007.
            var request = JObject.Parse(body)["createTransactionRequest"];
            var transaction = request?["transactionRequest"];
            if (transaction == null)
            {
                Program.Reply(context, 200, "application/json", "\uFEFF{\"messages\":{\"resultCode\":\"Error\",\"message\":[{\"code\":\"E00003\",\"text\":\"The request is not a createTransactionRequest.\"}]}}");
                return;
            }
            records.Keep(Prefix, new { login = (string)request.SelectToken("merchantAuthentication.name"), amount = (string)transaction["amount"],
                card = transaction.SelectToken("payment.creditCard"), billTo = transaction["billTo"], invoice = (string)transaction.SelectToken("order.invoiceNumber") });
            var answer = new JObject
            {
                ["transactionResponse"] = new JObject
                {
                    ["responseCode"] = "2", ["authCode"] = "", ["transId"] = System.Threading.Interlocked.Increment(ref lastId).ToString(),
                    ["errors"] = new JArray(new JObject { ["errorCode"] = "2", ["errorText"] = "This transaction has been declined." })
                },
                ["refId"] = request["refId"],
                ["messages"] = new JObject { ["resultCode"] = "Error", ["message"] = new JArray(new JObject { ["code"] = "E00027", ["text"] = "The transaction was unsuccessful." }) }
            };
            Program.Reply(context, 200, "application/json", "\uFEFF" + answer.ToString(Newtonsoft.Json.Formatting.None));
        }
    }
}
