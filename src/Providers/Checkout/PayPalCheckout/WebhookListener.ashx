<%@ WebHandler Language="C#" Class="EventPlannerModule.Providers.Checkout.PayPalCheckout.WebhookListener" %>
