// Stand-in for the Salesforce enterprise SOAP service (not the real service): "login" checks the account set by
// SALESFORCE_USERNAME and SALESFORCE_PASSWORD (the password followed by the security token; by default
// sales@example.com and secretTOKEN) and answers a new session id and a server URL back at this stand-in; "create"
// at that URL with a live session keeps each sObject's fields in salesforce.jsonl and answers an id for each, or
// the errors of a Lead without LastName or Company. Anything else is answered with a SOAP fault, as the service does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml;

namespace OutsideServices
{
    /// <summary>
    /// Sessions are kept only in memory and never expire here, whereas Salesforce sessions time
    /// out; each successful login adds one.
    /// </summary>
    public class SalesForce : IStandIn
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Enterprise = "urn:enterprise.soap.sforce.com";
        private const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private const string OrgId = "00D000000000001";

        private readonly string username = Environment.GetEnvironmentVariable("SALESFORCE_USERNAME") ?? "sales@example.com";
        private readonly string password = Environment.GetEnvironmentVariable("SALESFORCE_PASSWORD") ?? "secretTOKEN";
        private readonly HashSet<string> sessions = new HashSet<string>();
        private int lastId;

        public string Prefix => "salesforce";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            var envelope = new XmlDocument();
            envelope.LoadXml(body);
            var ns = new XmlNamespaceManager(envelope.NameTable);
            ns.AddNamespace("soap", Soap);
            ns.AddNamespace("e", Enterprise);
            var operation = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (operation != null && operation.NamespaceURI == Enterprise && operation.LocalName == "login")
            {
                if (Text(operation, "username") != username || Text(operation, "password") != password)
                {
                    Fault(context, "INVALID_LOGIN", "Invalid username, password, security token; or user locked out.");
                    return;
                }
                string sessionId;
                lock (sessions)
                {
                    sessionId = OrgId + "!" + Guid.NewGuid().ToString("N");
                    sessions.Add(sessionId);
                }
                string serverUrl = SecurityElement.Escape(context.Request.Url.GetLeftPart(UriPartial.Authority) + path + "/" + OrgId);
                // The userId is the same fixed value for every login, whereas Salesforce answers
                // the id of the user who logged in.
                Answer(context, "loginResponse", "<result><metadataServerUrl>" + serverUrl.Replace("/Soap/c/", "/Soap/m/") + "</metadataServerUrl><passwordExpired>false"
                    + "</passwordExpired><sandbox>false</sandbox><serverUrl>" + serverUrl + "</serverUrl><sessionId>" + SecurityElement.Escape(sessionId)
                    + "</sessionId><userId>005000000000001AAA</userId></result>");
            }
            else if (operation != null && operation.NamespaceURI == Enterprise && operation.LocalName == "create")
            {
                if (!path.EndsWith("/" + OrgId))
                {
                    Fault(context, "UNKNOWN_EXCEPTION", "Destination URL not reset. The URL returned from login must be set in the SforceService");
                    return;
                }
                string sessionId = envelope.SelectSingleNode("/soap:Envelope/soap:Header/e:SessionHeader/e:sessionId", ns)?.InnerText;
                bool live;
                lock (sessions) live = sessionId != null && sessions.Contains(sessionId);
                if (!live)
                {
                    Fault(context, "INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: Illegal Session");
                    return;
                }
                var results = new List<string>();
                foreach (XmlElement item in operation.ChildNodes.OfType<XmlElement>().Where(x => x.LocalName == "sObjects"))
                {
                    string type = item.GetAttribute("type", Xsi).Split(':').Last();
                    var fields = item.ChildNodes.OfType<XmlElement>()
                        .Where(x => x.GetAttribute("nil", Xsi) != "true" && !x.ChildNodes.OfType<XmlElement>().Any() && x.InnerText.Trim().Length > 0)
                        .ToDictionary(x => x.LocalName, x => x.InnerText);
                    // Only a Lead's LastName and Company are checked here; sObjects of other types
                    // are accepted with any fields, whereas Salesforce checks each type's required
                    // fields, such as an Account's Name.
                    var missing = type == "Lead" ? new[] { "LastName", "Company" }.Where(f => !fields.ContainsKey(f)).ToList() : new List<string>();
                    if (missing.Count > 0)
                    {
                        results.Add("<result><errors>" + string.Concat(missing.Select(f => "<fields>" + f + "</fields>")) + "<message>Required fields are missing: ["
                            + string.Join(", ", missing) + "]</message><statusCode>REQUIRED_FIELD_MISSING</statusCode></errors><id xsi:nil=\"true\"/><success>false</success></result>");
                        continue;
                    }
                    string id = (type == "Lead" ? "00Q" : "001") + System.Threading.Interlocked.Increment(ref lastId).ToString("D15");
                    records.Keep(Prefix, new { type, id, fields });
                    results.Add("<result><id>" + id + "</id><success>true</success></result>");
                }
                Answer(context, "createResponse", string.Concat(results));
            }
            else
            {
                Fault(context, "INVALID_OPERATION", "No operation available for request {" + operation?.NamespaceURI + "}" + operation?.LocalName);
            }
        }

        private static string Text(XmlElement parent, string name)
        {
            return parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == name)?.InnerText;
        }

        private static void Answer(HttpListenerContext context, string response, string content)
        {
            Program.Reply(context, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"" + Soap + "\" xmlns=\""
                + Enterprise + "\" xmlns:xsi=\"" + Xsi + "\"><soapenv:Body><" + response + ">" + content + "</" + response + "></soapenv:Body></soapenv:Envelope>");
        }

        private static void Fault(HttpListenerContext context, string code, string message)
        {
            string type = code == "INVALID_LOGIN" ? "LoginFault" : "UnexpectedErrorFault";
            Program.Reply(context, 500, "text/xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"" + Soap
                + "\" xmlns:sf=\"urn:fault.enterprise.soap.sforce.com\" xmlns:xsi=\"" + Xsi + "\"><soapenv:Body><soapenv:Fault><faultcode>sf:" + code
                + "</faultcode><faultstring>" + code + ": " + SecurityElement.Escape(message) + "</faultstring><detail><sf:" + type + " xsi:type=\"sf:" + type
                + "\"><sf:exceptionCode>" + code + "</sf:exceptionCode><sf:exceptionMessage>" + SecurityElement.Escape(message)
                + "</sf:exceptionMessage></sf:" + type + "></detail></soapenv:Fault></soapenv:Body></soapenv:Envelope>");
        }
    }
}
