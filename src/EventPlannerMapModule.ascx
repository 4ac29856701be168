<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventPlannerMapModule" %>
<%@ Register TagPrefix="ep" TagName="AjaxCommonMethods" Src="AjaxCommonMethods.ascx" %>
<ep:AjaxCommonMethods ID="AjaxCommonMethods" runat="server" />
<asp:Panel ID="pnlErrorMessage" runat="server" CssClass="dnnFormMessage dnnFormWarning" />
<asp:Panel ID="pnlMapDetails" runat="server">
    <div id="eventPlannerMap<%= ModuleId %>" class="eventPlannerMap">
        <div class="eventPlannerMapSideBar"<%= HideLocationSideBar ? " style=\"display:none\"" : "" %>>
            <asp:Label ID="lblEventLocationTitle" runat="server" CssClass="eventMapLabels" Text="Event locations" />
            <div class="eventPlannerFilterRow">
                <input type="text" class="eventPlannerMapSearch eventPlannerSearchBox" />
                <a href="#" class="eventPlannerMapFind eventPlannerStandardButton">Find</a>
            </div>
            <ul class="eventPlannerMapLocations"></ul>
        </div>
        <div class="eventPlannerMapCanvas" style="height:<%= MapHeight %>px"></div>
    </div>
</asp:Panel>
<% if (!string.IsNullOrEmpty(ModuleIdOfEventPlanner)) { %>
<script type="text/javascript" src="<%= HttpUtility.HtmlAttributeEncode((System.Configuration.ConfigurationManager.AppSettings["GoogleMapsScriptUrl"] ?? "https://maps.googleapis.com/maps/api/js") + "?key=" + HttpUtility.UrlEncode(GoogleMapApiKey)) %>"></script>
<script type="text/javascript">
    // The event planner's locations as markers, each with its popup of coming events; the side bar lists them, and its
    // search keeps those whose name holds the words (PositionInArray is a location's place in the full list).
    jQuery(function ($) {
        var wrapper = $('#eventPlannerMap<%= ModuleId %>');
        var handler = '<%= HttpUtility.JavaScriptStringEncode(HttpHandlerPath) %>';
        var context = { moduleId: '<%= ModuleIdOfEventPlanner %>', mapTabModuleId: '<%= TabModuleId %>', tabId: '<%= TabIdOfEventPlanner %>',
            tabModuleId: '<%= TabModuleIdOfEventPlanner %>', portalId: '<%= PortalId %>', language: '<%= System.Threading.Thread.CurrentThread.CurrentCulture.Name %>' };
        var types = { 'Road Map': 'ROADMAP', 'Satellite View': 'SATELLITE', 'Hybred View': 'HYBRID', 'Terrain View': 'TERRAIN' };
        var list = wrapper.find('.eventPlannerMapLocations'), markers = [], map, info;

        $.getJSON(handler, $.extend({ action: 'get_locations_for_map' }, context), function (data) {
            if (!data.result || !data.EventLocation.length) return;
            var first = data.EventLocation[0];
            map = new google.maps.Map(wrapper.find('.eventPlannerMapCanvas')[0], { zoom: <%= MapZoom %>,
                center: new google.maps.LatLng(first.Latitude, first.Longitude), mapTypeId: google.maps.MapTypeId[types['<%= HttpUtility.JavaScriptStringEncode(MapDisplayType) %>'] || 'HYBRID'] });
            info = new google.maps.InfoWindow();
            $.each(data.EventLocation, function (i, location) {
                var marker = new google.maps.Marker({ position: new google.maps.LatLng(location.Latitude, location.Longitude), map: map, title: location.LocationPathName });
                var show = function () { info.setContent(location.InfoPopupWindowContent); info.open(map, marker); };
                google.maps.event.addListener(marker, 'click', show);
                markers.push(marker);
                list.append($('<li/>').append($('<a href="#"/>').text(location.LocationPathName).click(function () { show(); return false; })));
            });
            <% if (CenterMapOnUser) { %>
            if (navigator.geolocation) navigator.geolocation.getCurrentPosition(function (p) { map.setCenter(new google.maps.LatLng(p.coords.latitude, p.coords.longitude)); });
            <% } %>
        });

        wrapper.find('.eventPlannerMapFind').click(function () {
            $.getJSON(handler, $.extend({ action: 'get_locations_for_map_search', searchTerm: wrapper.find('.eventPlannerMapSearch').val() }, context), function (data) {
                var found = $.map(data.result ? data.EventLocation : [], function (location) { return location.PositionInArray; });
                list.children().each(function (i) {
                    var shown = $.inArray(i, found) >= 0;
                    $(this).toggle(shown);
                    if (markers[i]) markers[i].setVisible(shown);
                });
            });
            return false;
        });
    });
</script>
<% } %>
