<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AdminAddAttraction" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<asp:Panel ID="pnlErrors" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormValidationSummary">
    <asp:Label ID="lblResult" runat="server" />
</asp:Panel>
<ul class="dnnAdminTabNav">
    <li><a href="#Vtab1"><asp:Label ID="lblEventDetails" runat="server" Text="Attraction details" /></a></li>
    <li><a href="#Vtab2"><asp:Label ID="Label22" runat="server" Text="Opening hours and categories" /></a></li>
    <li id="liAttributes" runat="server" visible="false"><a href="#Vtab3"><asp:Label ID="Label2" runat="server" Text="Extra attributes" /></a></li>
    <li id="pnlModeration" runat="server" visible="false"><a href="#Vtab4"><asp:Label ID="Label16" runat="server" Text="Moderation" /></a></li>
</ul>
<div id="Vtab1">
    <table class="eventPlannerSettings">
        <tr><td><dnn:Label ID="lblAttractionName" runat="server" ResourceKey="lblAttractionName" ControlName="txtAttractionName" /></td>
            <td><asp:TextBox ID="txtAttractionName" runat="server" MaxLength="255" />
                <asp:RequiredFieldValidator ID="rfCategory" runat="server" ControlToValidate="txtAttractionName" Display="Dynamic" ErrorMessage="Please enter a name." /></td></tr>
        <tr><td><dnn:Label ID="lblIsArchived" runat="server" ResourceKey="lblIsArchived" ControlName="chkIsArchived" /></td>
            <td><asp:CheckBox ID="chkIsArchived" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblAttractionImage" runat="server" ResourceKey="lblAttractionImage" ControlName="fuAttractionImage" /></td>
            <td><asp:FileUpload ID="fuAttractionImage" runat="server" />
                <asp:HyperLink ID="hypCurrentImage" runat="server" Visible="false" Target="_blank" Text="Current image" /></td></tr>
        <tr><td><dnn:Label ID="lblSummary" runat="server" ResourceKey="lblSummary" ControlName="txtSummary" /></td>
            <td><asp:TextBox ID="txtSummary" runat="server" TextMode="MultiLine" Rows="3" /></td></tr>
        <tr><td><dnn:Label ID="lblDescription" runat="server" ResourceKey="lblDescription" ControlName="txtDescription" /></td>
            <td><dnn:TextEditor ID="txtDescription" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblAddress1" runat="server" ResourceKey="lblAddress1" ControlName="txtAddress1" /></td>
            <td><asp:TextBox ID="txtAddress1" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblAddress2" runat="server" ResourceKey="lblAddress2" ControlName="txtAddress2" /></td>
            <td><asp:TextBox ID="txtAddress2" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblCity" runat="server" ResourceKey="lblCity" ControlName="txtCity" /></td>
            <td><asp:TextBox ID="txtCity" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblCountry" runat="server" ResourceKey="lblCountry" ControlName="ddlStoreCountry" /></td>
            <td><asp:DropDownList ID="ddlStoreCountry" runat="server" DataTextField="Text" DataValueField="Value" AutoPostBack="true"
                OnSelectedIndexChanged="ddlDefaultCountry_SelectedIndexChanged" CausesValidation="false" /></td></tr>
        <tr><td><dnn:Label ID="lblStoreRegion" runat="server" ResourceKey="lblStoreRegion" ControlName="ddlStoreRegion" /></td>
            <td><asp:DropDownList ID="ddlStoreRegion" runat="server" />
                <asp:TextBox ID="txtStoreRegion" runat="server" />
                <asp:RequiredFieldValidator ID="rfStoreRegion" runat="server" ControlToValidate="txtStoreRegion" Display="Dynamic" ErrorMessage="Please enter a region." /></td></tr>
        <tr><td><dnn:Label ID="lblPostcode" runat="server" ResourceKey="lblPostcode" ControlName="txtPostcode" /></td>
            <td><asp:TextBox ID="txtPostcode" runat="server" /></td></tr>
        <tr><td><dnn:Label ID="lblTelephone" runat="server" ResourceKey="lblTelephone" ControlName="txtTelephone" /></td>
            <td><asp:TextBox ID="txtTelephone" runat="server" /></td></tr>
        <tr runat="server" visible="false"><td>Find by post code:</td>
            <td><asp:TextBox ID="txtGeoCodePostCode" runat="server" /> <asp:HyperLink ID="hypSearch" runat="server" Text="Search" /></td></tr>
        <tr><td><dnn:Label ID="lblLatitude" runat="server" ResourceKey="lblLatitude" ControlName="txtLatitude" /></td>
            <td><asp:TextBox ID="txtLatitude" runat="server" />
                <asp:Label ID="lblMapNotes" runat="server" Text="Decimal degrees; with both set the attraction shows on a map." /></td></tr>
        <tr><td><dnn:Label ID="lblLongitude" runat="server" ResourceKey="lblLongitude" ControlName="txtLongitude" /></td>
            <td><asp:TextBox ID="txtLongitude" runat="server" />
                <asp:Label ID="Label1" runat="server" Text="e.g. -0.1276" /></td></tr>
        <tr><td><dnn:Label ID="lblSocialMedia" runat="server" ResourceKey="lblSocialMedia" ControlName="txtSocialMediaCode" /></td>
            <td><asp:TextBox ID="txtSocialMediaCode" runat="server" TextMode="MultiLine" Rows="3" /></td></tr>
        <tr id="pnlEventOwner" runat="server" visible="false"><td><dnn:Label ID="lblAttractionOwner" runat="server" ResourceKey="lblAttractionOwner" ControlName="ddlAttractionOwner" /></td>
            <td><asp:DropDownList ID="ddlAttractionOwner" runat="server" /></td></tr>
    </table>
</div>
<div id="Vtab2">
    <h3>Opening hours</h3>
    <table class="eventPlannerSettings">
        <asp:Repeater ID="rpOpeningTimes" runat="server" EnableViewState="false" OnItemDataBound="rpOpeningTimes_ItemDataBound">
            <ItemTemplate>
                <tr><td><asp:Label ID="lblDayOfWeek" runat="server" /></td>
                    <td><ep:TimePickerControl ID="openingTime" runat="server" /> - <ep:TimePickerControl ID="closingTime" runat="server" /></td></tr>
            </ItemTemplate>
        </asp:Repeater>
    </table>
    <h3>Categories</h3>
    <asp:Repeater ID="rpCategories" runat="server" OnItemDataBound="rpCategories_ItemDataBound">
        <ItemTemplate>
            <div><asp:CheckBox ID="chkCategory" runat="server" Text='<%# HttpUtility.HtmlEncode((string)Eval("CategoryPathName") ?? (string)Eval("CategoryName")) %>' />
                <asp:HiddenField ID="lblCategoryId" runat="server" Value='<%# Eval("CategoryId") %>' /></div>
        </ItemTemplate>
    </asp:Repeater>
</div>
<asp:Panel ID="pnlAttribute" runat="server" Visible="false">
    <div id="Vtab3" ng-app="attractionAttributes" ng-controller="AttributesController">
        <div class="eventPlannerFilterRow" ng-repeat="attribute in attributes">
            <label>{{attribute.DisplayName}}</label>
            <select ng-if="attribute.ControlType == 'Select'" ng-model="attribute.Value" ng-options="value for value in attribute.PossibleValues"></select>
            <textarea ng-if="attribute.ControlType == 'TextArea'" ng-model="attribute.Value"></textarea>
            <input ng-if="attribute.ControlType == 'Textbox'" type="text" ng-model="attribute.Value" />
        </div>
        <a href="" class="eventPlannerStandardButton" ng-click="save()">Save extra attributes</a> <span>{{message}}</span>
    </div>
    <script type="text/javascript">
        // The attraction's extra attributes, read and saved through the module's handler.
        angular.module('attractionAttributes', []).controller('AttributesController', ['$scope', '$http', '$httpParamSerializerJQLike', function ($scope, $http, serialize) {
            var handler = '<%= HttpHandlerPath %>';
            var context = { portalId: <%= PortalId %>, tabModuleId: <%= TabModuleId %>, parentId: <%= AttractionId %>, type: 'attraction' };
            var post = function (fields) {
                return $http.post(handler, serialize(angular.extend(fields, context)), { headers: { 'Content-Type': 'application/x-www-form-urlencoded' } });
            };
            post({ action: 'admin_load_custom_attributes' }).then(function (answer) { $scope.attributes = answer.data; });
            $scope.save = function () {
                post({ action: 'admin_save_custom_attributes', data: angular.toJson($scope.attributes) }).then(function (answer) {
                    $scope.message = answer.data === 'True' ? 'Saved.' : 'Not saved.';
                });
            };
        }]);
    </script>
</asp:Panel>
<asp:Panel ID="pnlModerationTab" runat="server" Visible="false">
    <div id="Vtab4">
        <p><asp:Label ID="lblModerationHelp" runat="server" Text="This attraction was submitted by a user and waits for moderation: accept it to list it, or reject it to archive it. Its creator is told by email, with your message." /></p>
        <table class="eventPlannerSettings">
            <tr><td><dnn:Label ID="lblMessageToUser" runat="server" ResourceKey="lblMessageToUser" ControlName="txtModerationMessageToUser" /></td>
                <td><asp:TextBox ID="txtModerationMessageToUser" runat="server" TextMode="MultiLine" Rows="4" /></td></tr>
        </table>
        <asp:LinkButton ID="lnkAcceptChanges" runat="server" OnCommand="lnkAcceptChanges_Command" CausesValidation="false" CssClass="dnnPrimaryAction" Text="Accept" />
        <asp:LinkButton ID="LinkButton2" runat="server" OnCommand="lnkRejectChanges_Command" CausesValidation="false" CssClass="dnnSecondaryAction" Text="Reject" />
        <asp:Label ID="lblNoEmail" runat="server" Visible="false" Text="Done. The creator has no email address, so no one was told." />
    </div>
</asp:Panel>
<ul class="dnnActions">
    <li><asp:LinkButton ID="lnlSave" runat="server" CommandName="lnkSave" OnCommand="lnlSave_Command" CssClass="dnnPrimaryAction" Text="Save" /></li>
    <li><asp:LinkButton ID="LinkButton1" runat="server" CommandName="lnkCancel" OnCommand="lnlSave_Command" CausesValidation="false" CssClass="dnnSecondaryAction" Text="Cancel" /></li>
</ul>
