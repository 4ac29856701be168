// Stand-in for the SecureSubmit SDK of the Heartland gateway, which no registry here serves: only the members the
// module's HeartLand gateway calls. It is not the SDK and does not speak its protocol: it posts plain JSON to the
// address the HeartlandUrl setting names (stubs/services answers there): <url>/token turns a card into a token,
// <url>/credit/sale charges a token, <url>/check/sale debits a bank account. As the SDK does, a declined card is an
// HpsCreditException, a refused key an HpsAuthenticationException, a refused request an HpsInvalidRequestException.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using Hps.Exchange.PosGateway.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SecureSubmit.Entities;
using SecureSubmit.Infrastructure;

namespace Hps.Exchange.PosGateway.Client
{
    public enum accountTypeType { checking, savings }

    public enum checkActionType { SALE, OVERRIDE, RETURN }
}

namespace SecureSubmit.Entities
{
    public class HpsAddress
    {
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
    }

    public class HpsCardHolder
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public HpsAddress Address { get; set; }
    }

    public class HpsCreditCard
    {
        public string Number { get; set; }
        public int ExpMonth { get; set; }
        public int ExpYear { get; set; }
        public int Cvv { get; set; }
    }

    public class HpsToken
    {
        public string token_value { get; set; }
    }

    public class HpsCheckHolder
    {
        public string CheckName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string DlNumber { get; set; }
        public string DlState { get; set; }
        public HpsAddress Address { get; set; }
    }

    public class HpsCheck
    {
        public HpsCheckHolder CheckHolder { get; set; }
        public string AccountNumber { get; set; }
        public accountTypeType AccountType { get; set; }
        public string CheckNumber { get; set; }
        public string RoutingNumber { get; set; }
    }

    /// <summary>The gateway's answer to a sale</summary>
    public class HpsTransaction
    {
        public string ResponseCode { get; set; }
        public string ResponseText { get; set; }
        public string AuthorizationCode { get; set; }
        public string ReferenceNumber { get; set; }
    }

    public class HpsCharge : HpsTransaction
    {
        public decimal AuthorizedAmount { get; set; }
    }
}

namespace SecureSubmit.Infrastructure
{
    public class HpsServicesConfig
    {
        public string SecretApiKey { get; set; }
        public string DeveloperId { get; set; }
        public string VersionNumber { get; set; }
    }

    public class HpsException : Exception
    {
        public HpsException(string message) : base(message) { }
    }

    public class HpsInvalidRequestException : HpsException
    {
        public HpsInvalidRequestException(string message) : base(message) { }
    }

    public class HpsAuthenticationException : HpsException
    {
        public HpsAuthenticationException(string message) : base(message) { }
    }

    public class HpsCreditException : HpsException
    {
        public HpsCreditException(string message) : base(message) { }
    }

    public class HpsGatewayException : HpsException
    {
        public HpsGatewayException(string message) : base(message) { }
    }

    internal static class Gateway
    {
        /// <summary>Posts the request as JSON with the key and answers the gateway's JSON, or throws as the SDK does.</summary>
        public static T Post<T>(string path, string key, object request)
        {
            var web = (HttpWebRequest)WebRequest.Create((ConfigurationManager.AppSettings["HeartlandUrl"] ?? "https://api2.heartlandportico.com").TrimEnd('/') + path);
            web.Method = "POST";
            web.ContentType = "application/json";
            web.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(key ?? "")));
            try
            {
                using (var writer = new StreamWriter(web.GetRequestStream()))
                    writer.Write(JsonConvert.SerializeObject(request));
                using (var reader = new StreamReader(web.GetResponse().GetResponseStream()))
                    return JsonConvert.DeserializeObject<T>(reader.ReadToEnd());
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                string message;
                using (var reader = new StreamReader(response.GetResponseStream()))
                    message = (string)JObject.Parse(reader.ReadToEnd())["message"];
                if (response.StatusCode == HttpStatusCode.Unauthorized) throw new HpsAuthenticationException(message);
                if (response.StatusCode == HttpStatusCode.BadRequest) throw new HpsInvalidRequestException(message);
                throw new HpsGatewayException(message);
            }
            catch (WebException ex)
            {
                throw new HpsGatewayException(ex.Message);
            }
        }
    }
}

namespace SecureSubmit.Services
{
    public class HpsTokenService
    {
        private readonly string publicKey;

        public HpsTokenService(string publicKey)
        {
            this.publicKey = publicKey;
        }

        public HpsToken GetToken(HpsCreditCard card)
        {
            return Gateway.Post<HpsToken>("/token", publicKey, new { number = card.Number, cvc = card.Cvv, exp_month = card.ExpMonth, exp_year = card.ExpYear });
        }
    }
}

namespace SecureSubmit.Services.Credit
{
    public class HpsCreditService
    {
        private readonly HpsServicesConfig config;

        public HpsCreditService(HpsServicesConfig config)
        {
            this.config = config;
        }

        /// <summary>Charges the token; a card the issuer declines is an HpsCreditException</summary>
        public HpsCharge Charge(decimal amount, string currency, string token, HpsCardHolder cardHolder, bool requestMultiUseToken, string descriptor, bool allowPartialAuth)
        {
            // This stub never puts requestMultiUseToken or allowPartialAuth into the request. The
            // SDK sends both to the gateway: one asks for a multi-use token and the other allows a
            // partial authorization.
            var charge = Gateway.Post<HpsCharge>("/credit/sale", config.SecretApiKey, new { amount, currency, token, cardHolder, descriptor, developerId = config.DeveloperId, versionNumber = config.VersionNumber });
            if (charge.ResponseCode != "00") throw new HpsCreditException(charge.ResponseText);
            return charge;
        }
    }
}

namespace SecureSubmit.Services.Check
{
    public class HpsCheckService
    {
        private readonly HpsServicesConfig config;

        public HpsCheckService(HpsServicesConfig config)
        {
            this.config = config;
        }

        public HpsTransaction Sale(checkActionType action, HpsCheck check, decimal amount)
        {
            return Gateway.Post<HpsTransaction>("/check/sale", config.SecretApiKey, new { action = action.ToString(), check, amount, developerId = config.DeveloperId, versionNumber = config.VersionNumber });
        }
    }
}
