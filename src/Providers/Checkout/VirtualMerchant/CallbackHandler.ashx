<%@ WebHandler Language="C#" Class="EventPlannerModule.Providers.Checkout.VirtualMerchant.CallbackHandler" %>
