<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.AttractionDetails" %>
<asp:PlaceHolder ID="phControl" runat="server" />
<p><asp:HyperLink ID="hypPreviousPage" runat="server" CssClass="eventPlannerStandardButton" Text="Back" /></p>
<% if (!string.IsNullOrEmpty(Latitude)) { %>
<script type="text/javascript" src="<%= HttpUtility.HtmlAttributeEncode((System.Configuration.ConfigurationManager.AppSettings["GoogleMapsScriptUrl"] ?? "https://maps.googleapis.com/maps/api/js") + "?key=" + HttpUtility.UrlEncode(GoogleMapApiKey)) %>"></script>
<script type="text/javascript">
    // The attraction's map ([ATTRACTIONMAP] of the template) with a marker at its position.
    window.addEventListener('load', function () {
        var element = document.getElementById('attractionMap');
        if (!element) return;
        var position = new google.maps.LatLng(<%= Latitude %>, <%= Longitude %>);
        var map = new google.maps.Map(element, { zoom: 14, center: position });
        new google.maps.Marker({ position: position, map: map, title: <%= HttpUtility.JavaScriptStringEncode(AttractionObject.AttractionName, true) %> });
    });
</script>
<% } %>
