<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.LicenseAdmin" %>
<div class="eventPlannerLicense">
    <asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="The state of the module's licence. A licence file (.xml) is installed by uploading it here." />
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblLicenseStatusText" runat="server" ResourceKey="lblLicenseStatusText" ControlName="lblLicenseStatus" /></td>
            <td><asp:Label ID="lblLicenseStatus" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblLicenseType" runat="server" ResourceKey="lblLicenseType" ControlName="lblLicType" /></td>
            <td><asp:Label ID="lblLicType" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblLicenseExpiry" runat="server" ResourceKey="lblLicenseExpiry" ControlName="lblLicenseExpiryValue" /></td>
            <td><asp:Label ID="lblLicenseExpiryValue" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblUpload" runat="server" ResourceKey="lblUpload" ControlName="fileUpload" /></td>
            <td><asp:FileUpload ID="fileUpload" runat="server" /> <asp:LinkButton ID="lnkUpload" runat="server" Text="Upload" OnCommand="lnkUpload_Command" CssClass="eventPlannerStandardButton" /></td></tr>
    </table>
</div>
