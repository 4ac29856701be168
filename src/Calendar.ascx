<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.Calendar" %>
<%@ Import Namespace="DotNetNuke.Web.Client.ClientResourceManagement" %>
<script runat="server">
    // FullCalendar 3 needs moment loaded before it: the page's head scripts come before the includes of the form.
    protected void Page_Init(object sender, EventArgs e)
    {
        ClientResourceManager.RegisterScript(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/moment.min.js"));
        ClientResourceManager.RegisterStyleSheet(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/fullcalendar.min.css"));
        ClientResourceManager.RegisterStyleSheet(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/jquery.qtip.min.css"));
        EventPlannerModule.BLL.JsLoader.AddJavascriptFile(Page, "jquery.qtip-1.0.0-rc3.min.js");
    }
</script>
<div id="calenderWrapper" runat="server">
    <div class="eventPlannerFilters">
        <asp:Label ID="lblFilterEvents" runat="server" CssClass="eventPlannerFilterTitle" Text="Filter events" />
        <div id="rowLocations" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label1" runat="server" AssociatedControlID="ddlEventLocation" Text="Location:" />
            <asp:DropDownList ID="ddlEventLocation" runat="server" CssClass="eventPlannerFilter" />
        </div>
        <div id="rowCategories" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="lblSelectCategory" runat="server" AssociatedControlID="ddlEventCategory" Text="Category:" />
            <asp:DropDownList ID="ddlEventCategory" runat="server" CssClass="eventPlannerFilter" />
            <asp:Literal ID="litEventMegaMenu" runat="server" />
        </div>
        <asp:Repeater ID="rpCustomEntities" runat="server" OnItemDataBound="rpCustomEntities_ItemDataBound">
            <ItemTemplate>
                <div class="eventPlannerFilterRow entityFilter">
                    <span><%# Eval("EntityName") %>:</span>
                    <asp:DropDownList ID="ddlEntityValue" runat="server" CssClass="eventPlannerFilter" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <asp:Panel ID="pnlEntitySetError" runat="server" Visible="false" CssClass="dnnFormMessage dnnFormWarning">Only one value of each filter can be chosen.</asp:Panel>
        <asp:Repeater ID="rpCustomAttributes" runat="server" OnItemDataBound="rpCustomAttributes_ItemDataBound">
            <ItemTemplate>
                <div class="eventPlannerFilterRow attributeFilter">
                    <asp:Label ID="lblAttributeName" runat="server" Text='<%# Eval("AttributeName") %>' />
                    <asp:DropDownList ID="ddlAttributeValue" runat="server" CssClass="eventPlannerFilter" />
                </div>
            </ItemTemplate>
        </asp:Repeater>
        <div id="pnlMinPrice" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label5" runat="server" AssociatedControlID="ddlMinPrice" Text="Minimum price:" />
            <asp:DropDownList ID="ddlMinPrice" runat="server" CssClass="eventPlannerFilter">
                <asp:ListItem Value="" Text="Any" />
                <asp:ListItem Value="0" /><asp:ListItem Value="5" /><asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" />
                <asp:ListItem Value="100" /><asp:ListItem Value="250" /><asp:ListItem Value="500" /><asp:ListItem Value="750" /><asp:ListItem Value="1000" />
            </asp:DropDownList>
        </div>
        <div id="pnlMaxPrice" runat="server" class="eventPlannerFilterRow">
            <asp:Label ID="Label7" runat="server" AssociatedControlID="ddlMaxPrice" Text="Maximum price:" />
            <asp:DropDownList ID="ddlMaxPrice" runat="server" CssClass="eventPlannerFilter">
                <asp:ListItem Value="" Text="Any" />
                <asp:ListItem Value="0" /><asp:ListItem Value="5" /><asp:ListItem Value="10" /><asp:ListItem Value="20" /><asp:ListItem Value="50" />
                <asp:ListItem Value="100" /><asp:ListItem Value="250" /><asp:ListItem Value="500" /><asp:ListItem Value="750" /><asp:ListItem Value="1500" />
            </asp:DropDownList>
        </div>
        <asp:HyperLink ID="hypResetSearch" runat="server" CssClass="eventPlannerStandardButton" Text="Reset search" />
        <asp:HyperLink ID="hypViewColorKey" runat="server" NavigateUrl="javascript:jQuery('.eventPlannerColourKey').toggle();" Text="Colour key" />
        <div class="eventPlannerColourKey" style="display:none">
            <asp:Repeater ID="rpCategoryColourKey" runat="server" OnItemDataBound="rpCategoryColourKey_ItemDataBound">
                <ItemTemplate><asp:Literal ID="litCategory" runat="server" /></ItemTemplate>
            </asp:Repeater>
        </div>
    </div>
    <asp:Panel ID="pnlContainer" runat="server" CssClass="eventPlannerCalendarContainer">
        <div id="eventPlannerCalendar<%= ModuleId %>" class="eventPlannerCalendar"></div>
    </asp:Panel>
</div>
<script type="text/javascript">
    jQuery(function ($) {
        var wrapper = $('#<%= calenderWrapper.ClientID %>');
        var calendar = $('#eventPlannerCalendar<%= ModuleId %>');
        var handler = '<%= HttpHandlerPath %>';
        var context = { moduleId: <%= ModuleId %>, portalId: <%= PortalId %>, tabId: <%= TabId %>, tabModuleId: <%= TabModuleId %>, language: '<%= System.Threading.Thread.CurrentThread.CurrentCulture.Name %>' };

        // the filters as the actions read them: ids, prices, and the custom entity and attribute values joined by commas
        function filters() {
            var entities = [], attributes = [];
            wrapper.find('.entityFilter select').each(function () { if (this.selectedIndex > 0) entities.push($(this).val()); });
            wrapper.find('.attributeFilter select').each(function () { if (this.selectedIndex > 0) attributes.push($(this).val()); });
            return $.extend({}, context, {
                categoryId: $('#<%= ddlEventCategory.ClientID %>').val(), locationId: $('#<%= ddlEventLocation.ClientID %>').val(),
                minPrice: $('#<%= ddlMinPrice.ClientID %>').val(), maxPrice: $('#<%= ddlMaxPrice.ClientID %>').val(),
                customEntities: entities.join(','), customAttributes: attributes.join(',')
            });
        }

        function date(e, prefix) {
            return moment([+e[prefix + 'DateYear'], e[prefix + 'DateMonth'] - 1, +e[prefix + 'DateDay'], +e[prefix + 'DateHour'], +e[prefix + 'DateMinute']]);
        }

        function dates(e) {
            return { startYear: e.startDateYear, startMonth: e.startDateMonth, startDay: e.startDateDay, startHour: e.startDateHour, startMinute: e.startDateMinute,
                endYear: e.endDateYear, endMonth: e.endDateMonth, endDay: e.endDateDay, endHour: e.endDateHour, endMinute: e.endDateMinute };
        }

        calendar.fullCalendar({
            header: { left: 'prev,next today', center: 'title', right: 'month,basicWeek,basicDay' },
            defaultView: '<%= DefaultView %>',
            defaultDate: moment([<%= DefaultYear %>, <%= DefaultMonth %>, 1]),
            events: function (start, end, timezone, callback) {
                $.getJSON(handler, $.extend(filters(), { action: 'get_events_by_date', start: start.unix(), end: end.unix() }), function (data) {
                    callback($.map(data, function (e) {
                        return { id: e.id, title: e.title, start: date(e, 'start'), end: date(e, 'end'), allDay: e.allDay === 'True',
                            color: e.eventColor, textColor: e.eventFontColor, url: e.signUpUrl, details: e };
                    }));
                });
            },
            eventClick: function (event) {
                if (event.url.indexOf('javascript:') === 0) new Function(event.url.substring(11))();
                else window.location = event.url;
                return false;
            },
            eventRender: function (event, element) {
                element.qtip({
                    content: {
                        text: function (ev, api) {
                            $.get(handler, $.extend({}, context, dates(event.details), { action: 'view_event_summary_qtip', eventId: event.id }), function (html) { api.set('content.text', html); });
                            return '...';
                        }
                    },
                    position: { my: 'bottom center', at: 'top center' }
                });
            }
        });

        // narrows the choices of each filter to those that still find events
        function updateFilters() {
            var start = calendar.fullCalendar('getView').start;
            $.getJSON(handler, $.extend(filters(), { action: 'update_search_filters', startDate: start.format('YYYY-MM-DD') }), function (result) {
                var lists = { '<%= ddlEventCategory.ClientID %>': result.Categories, '<%= ddlEventLocation.ClientID %>': result.Locations,
                    '<%= ddlMinPrice.ClientID %>': result.MinPrices, '<%= ddlMaxPrice.ClientID %>': result.MaxPrices };
                wrapper.find('.entityFilter select').each(function () { lists[this.id] = result.CustomEntities; });
                wrapper.find('.attributeFilter select').each(function () { lists[this.id] = result.CustomAttributes; });
                $.each(lists, function (id, allowed) {
                    $('#' + id + ' option').each(function (i) {
                        var shown = result.showDefaults || i === 0 || this.selected || $.inArray(isNaN(this.value) ? this.value : +this.value, allowed) >= 0;
                        $(this).toggle(shown).prop('disabled', !shown);
                    });
                });
            });
        }

        wrapper.find('select.eventPlannerFilter').change(function () {
            calendar.fullCalendar('refetchEvents');
            if (window.eventPlannerAutoUpdateSearchFilters) updateFilters();
        });

        window.SelectMegaMenuItem = function (categoryId) {
            $('#<%= ddlEventCategory.ClientID %>').val(categoryId).change();
        };
    });
</script>
