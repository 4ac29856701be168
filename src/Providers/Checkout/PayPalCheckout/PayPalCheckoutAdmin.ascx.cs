using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Model;

namespace EventPlannerModule.Providers.Checkout.PayPalCheckout
{
    /// <summary>
    /// Admin panel for the PayPal Checkout provider — no browser-side credential entry, just a
    /// Client ID + Secret saved to event settings. Registers a webhook endpoint with PayPal.
    /// </summary>
    public partial class PayPalCheckoutAdmin : PaymentAdminControlBase
    {
        /// <summary>Settings currently stored for this module instance — <see cref="ShowWebhookInfo"/> reads this rather than round-tripping the database at render time.</summary>
        private PayPalCheckoutSettings _current;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Static fields only — everything needing the saved settings is loaded in LoadSettings().
        }

        public override void LoadSettings()
        {
            var settings = StoredSettings();
            _current = settings;

            chkUseSandbox.Checked = settings.UseSandbox;
            txtClientId.Text = settings.ClientId;
            lblClientSecretSaved.Visible = !string.IsNullOrEmpty(settings.ClientSecret);
            txtLocale.Text = settings.Locale;
            txtBrandName.Text = settings.BrandName;
            txtReturnSuccessUrl.Text = settings.ReturnSuccessUrl;
            chkPreferGuestCheckout.Checked = settings.PreferGuestCheckout;
            chkPrefillPayerEmail.Checked = settings.PrefillPayerEmail;
        }

        public override void SavePaymentSettings()
        {
            var current = StoredSettings();

            var settings = new PayPalCheckoutSettings
            {
                UseSandbox = chkUseSandbox.Checked,
                ClientId = txtClientId.Text.Trim(),
                // Blank secret field keeps the stored one rather than silently clearing it.
                ClientSecret = string.IsNullOrEmpty(txtClientSecret.Text) ? current.ClientSecret : txtClientSecret.Text.Trim(),
                Locale = txtLocale.Text.Trim(),
                BrandName = txtBrandName.Text.Trim(),
                ReturnSuccessUrl = txtReturnSuccessUrl.Text.Trim(),
                PreferGuestCheckout = chkPreferGuestCheckout.Checked,
                PrefillPayerEmail = chkPrefillPayerEmail.Checked,
                WebhookId = current.WebhookId,
                WebhookUrl = current.WebhookUrl,
            };

            // Switching environment or client means the old webhook (registered against the old
            // client/environment) is no longer valid here — forget it so ConnectToPayPal re-registers.
            bool environmentChanged = !string.Equals(settings.ClientId, current.ClientId, StringComparison.Ordinal) ||
                                       settings.UseSandbox != current.UseSandbox;
            if (environmentChanged)
            {
                settings.WebhookId = string.Empty;
                settings.WebhookUrl = string.Empty;
            }

            if (settings.IsValid())
                ConnectToPayPal(settings, force: false);
            else
                SetStatus(ok: false, Localization.GetString("CredentialsMissing", this.LocalResourceFile));

            Store(settings);
            lblClientSecretSaved.Visible = !string.IsNullOrEmpty(settings.ClientSecret);
        }

        protected void btnRegisterWebhook_Click(object sender, EventArgs e)
        {
            var settings = StoredSettings();
            if (!settings.IsValid())
            {
                SetStatus(false, Localization.GetString("WebhookNeedsCredentials", this.LocalResourceFile));
                return;
            }

            ConnectToPayPal(settings, force: true);
            Store(settings);
        }

        private PayPalCheckoutSettings StoredSettings()
        {
            var settings = EventPlannerModule.BLL.EventController.GetEventSettingsByTabModuleId(this.TabModuleId);
            var current = settings == null ? null : settings.PayPalCheckoutSettings;
            return current == null ? new PayPalCheckoutSettings() : current.Clone();
        }

        private void Store(PayPalCheckoutSettings settings)
        {
            var eventSettings = EventPlannerModule.BLL.EventController.GetEventSettingsByTabModuleId(this.TabModuleId);
            eventSettings.PayPalCheckoutSettings = settings;
            EventPlannerModule.BLL.EventController.InsertUpdateEventSettings(eventSettings, this.ModuleId, this.PortalId);
            _current = settings;
        }

        /// <summary>
        /// Validates the credentials against PayPal (fetches a token) and, when a public HTTPS
        /// listener URL is available, makes sure a matching webhook is registered with PayPal,
        /// recording its id/url on the settings. <paramref name="force"/> rebuilds the webhook even
        /// if one already exists for this listener URL (used by the "Register webhook" button).
        /// </summary>
        private void ConnectToPayPal(PayPalCheckoutSettings settings, bool force)
        {
            try
            {
                var api = PayPalCheckoutController.CreateApi(settings);

                PayPalApiResponse response;
                if (!api.TryGetAccessToken(out response))
                {
                    // Client ID/Secret rejected — surface PayPal's own reason so the site admin
                    // can tell a bad secret apart from a network problem.
                    SetStatus(false, string.Format(Localization.GetString("CredentialsRejected", this.LocalResourceFile), HttpUtility.HtmlEncode(response == null ? string.Empty : response.Describe())));
                    return;
                }

                string environment = Localization.GetString(settings.UseSandbox ? "EnvironmentSandbox" : "EnvironmentLive", this.LocalResourceFile);
                string listenerUrl = WebhookListener.BuildListenerUrl(SiteRoot(), this.TabModuleId);
                string existingWebhookId = settings.WebhookId;
                bool hasWebhook = !string.IsNullOrEmpty(existingWebhookId);

                if (hasWebhook && !force && string.Equals(settings.WebhookUrl, listenerUrl, StringComparison.OrdinalIgnoreCase))
                {
                    SetStatus(true, string.Format(Localization.GetString("Connected", this.LocalResourceFile), environment));
                    return;
                }

                Uri parsed;
                bool absoluteHttps = Uri.TryCreate(listenerUrl, UriKind.Absolute, out parsed) &&
                                      parsed.Scheme == Uri.UriSchemeHttps &&
                                      !parsed.IsLoopback;

                if (!absoluteHttps)
                {
                    // Already registered but can't re-register now — trust the existing webhook
                    // rather than failing the whole save.
                    if (hasWebhook && !force)
                    {
                        SetStatus(true, string.Format(Localization.GetString("Connected", this.LocalResourceFile), environment));
                        return;
                    }

                    SetStatus(false, string.Format(Localization.GetString("WebhookNeedsPublicHttps", this.LocalResourceFile), environment, HttpUtility.HtmlEncode(listenerUrl)));
                    return;
                }

                string webhookId = RegisterWebhook(api, listenerUrl);
                if (string.IsNullOrEmpty(webhookId))
                    return;

                settings.WebhookId = webhookId;
                settings.WebhookUrl = listenerUrl;

                // If this replaced a webhook that's still registered under a different id, clean
                // it up so the old endpoint doesn't keep firing at us.
                if (hasWebhook && !string.Equals(existingWebhookId, webhookId, StringComparison.Ordinal))
                {
                    var deleted = api.DeleteWebhook(existingWebhookId);
                    if (!deleted.IsSuccess && deleted.StatusCode != 404)
                        CVLog.Warn("PayPal Checkout: couldn't delete the old webhook {0}: {1}", existingWebhookId, deleted.Describe());
                }

                SetStatus(true, string.Format(Localization.GetString("ConnectedWebhookCreated", this.LocalResourceFile), environment, HttpUtility.HtmlEncode(listenerUrl)));
            }
            catch (Exception ex)
            {
                CVLog.Error(ex);
                SetStatus(false, HttpUtility.HtmlEncode(ex.Message));
            }
        }

        /// <summary>
        /// Creates a webhook registration. If PayPal says this exact URL is already registered,
        /// recovers the existing id from the list of webhooks instead of failing.
        /// </summary>
        private string RegisterWebhook(IPayPalApi api, string listenerUrl)
        {
            var response = api.CreateWebhook(listenerUrl, PayPalWebhookProcessor.SubscribedEvents);
            if (response.IsSuccess && response.Body != null)
                return (string)response.Body["id"];

            bool alreadyRegistered = string.Equals(response.ErrorName, "WEBHOOK_URL_ALREADY_EXISTS", StringComparison.OrdinalIgnoreCase) ||
                                      response.HasIssue("WEBHOOK_URL_ALREADY_EXISTS");

            if (alreadyRegistered)
            {
                var listed = api.ListWebhooks();
                var webhooks = listed.Body == null ? null : listed.Body["webhooks"] as Newtonsoft.Json.Linq.JArray;
                var existing = webhooks == null
                    ? null
                    : webhooks.FirstOrDefault(w => string.Equals((string)w["url"], listenerUrl, StringComparison.OrdinalIgnoreCase));

                if (existing != null)
                    return (string)existing["id"];
            }

            SetStatus(false, string.Format(Localization.GetString("WebhookFailed", this.LocalResourceFile), HttpUtility.HtmlEncode(response.Describe())));
            return null;
        }

        /// <summary>
        /// Site base derived from the primary portal alias plus the application path. Falls back
        /// to the current request's host when no primary alias is available.
        /// </summary>
        private string SiteRoot()
        {
            try
            {
                var alias = DotNetNuke.Entities.Portals.PortalAliasController.Instance.GetPortalAliasesByPortalId(this.PortalId)
                    .FirstOrDefault(a => a.IsPrimary);
                if (alias != null && !string.IsNullOrWhiteSpace(alias.HTTPAlias))
                {
                    string host = alias.HTTPAlias.Trim().Split('/')[0];
                    return "https://" + host + Request.ApplicationPath;
                }
            }
            catch (Exception ex)
            {
                CVLog.Warn("PayPal Checkout: couldn't read the primary portal alias: {0}", ex.Message);
            }

            return Request.Url.GetLeftPart(UriPartial.Authority) + Request.ApplicationPath;
        }

        private void SetStatus(bool ok, string html)
        {
            lblStatus.Text = html;
            lblStatus.ForeColor = ok ? System.Drawing.Color.Green : System.Drawing.Color.Red;
            lblStatus.Visible = true;
        }

        private void ShowWebhookInfo()
        {
            var settings = _current ?? StoredSettings();
            lblWebhookInfo.Text = string.IsNullOrEmpty(settings.WebhookId)
                ? Localization.GetString("WebhookNotRegistered", this.LocalResourceFile)
                : string.Format(Localization.GetString("WebhookRegistered", this.LocalResourceFile), HttpUtility.HtmlEncode(settings.WebhookId), HttpUtility.HtmlEncode(settings.WebhookUrl));

            // Only meaningful once credentials are in — otherwise there's nothing to register against.
            btnRegisterWebhook.Visible = settings.IsValid();
        }

        protected override void OnPreRender(EventArgs e)
        {
            ShowWebhookInfo();
            base.OnPreRender(e);
        }
    }
}
