<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.DigitalDownloadsAdmin" %>
<%@ Register TagPrefix="ep" Namespace="EventPlannerModule.WebControls" Assembly="EventPlannerModule" %>
<script type="text/javascript">
    // After an upload in the frame the page shows its list anew, once the handler counts another file.
    function iFrame_OnUploadComplete() {
        jQuery.get('<%= HttpHandlerPath %>', { action: 'admin_count_digital_download_files', portalId: <%= PortalId %>, tabModuleId: <%= TabModuleId %>, eventId: <%= EventId ?? -1 %> },
            function (count) { if (count != '<%= NumberOfFiles %>') window.location.href = window.location.href; });
    }
</script>
<asp:Label ID="lblHelp" runat="server" CssClass="eventPlannerHelp" Text="Files (zip or pdf) that the event's attendees may download once they have booked." />
<ep:IframeControl ID="CVIFrameImageUpload" runat="server" CssClass="eventPlannerUploadFrame" />
<asp:Label ID="lblExistingFiles" runat="server" Text="The event's files:" />
<asp:DataGrid ID="grdDownloads" runat="server" AutoGenerateColumns="false" CssClass="eventPlannerGrid" OnItemCommand="grdDownloads_ItemCommand" OnItemDataBound="grdDownloads_ItemDataBound">
    <Columns>
        <asp:TemplateColumn HeaderText="File"><ItemTemplate><asp:Label ID="lblDownloadFileName" runat="server" /></ItemTemplate></asp:TemplateColumn>
        <asp:TemplateColumn><ItemTemplate>
            <asp:LinkButton ID="lnkDelete" runat="server" Text="Remove" CommandName="delete" CommandArgument='<%# Eval("DownloadId") %>' CausesValidation="false" />
        </ItemTemplate></asp:TemplateColumn>
    </Columns>
</asp:DataGrid>
