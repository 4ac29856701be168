using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using EventPlannerModule.Model;
using Newtonsoft.Json.Linq;

namespace EventPlannerModule.BLL.Recaptcha
{
    /// <summary>
    /// Checks a reCAPTCHA v3 token from the booking form with the verify service.
    /// </summary>
    public static class RecaptchaValidator
    {
        /// <summary>
        /// True when the service accepts the token with a score of at least the module's minimum.
        /// </summary>
        public static bool ValidateRecaptcha(string token, EventSettings settings)
        {
            string verifyUrl = ConfigurationManager.AppSettings["RecaptchaVerifyUrl"] ?? "https://www.google.com/recaptcha/api/siteverify";
            using (var client = new WebClient())
            {
                byte[] answer = client.UploadValues(verifyUrl, new NameValueCollection
                {
                    { "secret", settings.GoogleRecaptchaSecretKey },
                    { "response", token }
                });
                JObject result = JObject.Parse(Encoding.UTF8.GetString(answer));
                return (bool?)result["success"] == true && ((double?)result["score"] ?? 0) >= settings.GoogleRecaptchaMinScore;
            }
        }
    }
}
