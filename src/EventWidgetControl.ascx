<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventWidgetControl" %>
<%@ Register TagPrefix="ep" TagName="AjaxCommonMethods" Src="AjaxCommonMethods.ascx" %>
<%@ Import Namespace="DotNetNuke.Web.Client.ClientResourceManagement" %>
<script runat="server">
    // FullCalendar 3 (the mini calendar) needs moment loaded before it; the carousel is slick's
    protected void Page_Init(object sender, EventArgs e)
    {
        ClientResourceManager.RegisterScript(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/moment.min.js"));
        ClientResourceManager.RegisterStyleSheet(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/fullcalendar.min.css"));
        ClientResourceManager.RegisterStyleSheet(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/slick.css"));
        ClientResourceManager.RegisterStyleSheet(Page, ResolveUrl("~/DesktopModules/EventPlannerModule/Template/js/slick-theme.css"));
    }
</script>
<ep:AjaxCommonMethods ID="AjaxCommonMethods" runat="server" />
<asp:Panel ID="pnlWidgetBoundary" runat="server">
    <asp:Panel ID="pnlErrorMessage" runat="server" CssClass="dnnFormMessage dnnFormWarning" />
    <asp:Panel ID="pnlFilter" runat="server" CssClass="eventPlannerFilters">
        <asp:DropDownList ID="ddlCategory" runat="server" Visible="false" AutoPostBack="true" OnSelectedIndexChanged="ddlLocation_SelectedIndexChanged" />
        <asp:DropDownList ID="ddlLocation" runat="server" Visible="false" AutoPostBack="true" OnSelectedIndexChanged="ddlLocation_SelectedIndexChanged" />
    </asp:Panel>
    <asp:PlaceHolder ID="phEventDetails" runat="server" />
    <asp:Panel ID="pnlNoEvents" runat="server" Visible="false" CssClass="eventPlannerNoEvents">
        <asp:Label ID="lblNoEvents" runat="server" Text="There are no events to show." />
    </asp:Panel>
</asp:Panel>
<script type="text/javascript">
    // The templates' carousel (slick) and mini calendar (FullCalendar, fed by the events page's get_events_by_date).
    jQuery(function ($) {
        var widget = $('#<%= pnlWidgetBoundary.ClientID %>');
        widget.find('.eventPlannerWidgetCarousel').slick({ slidesToShow: 1, dots: true, autoplay: true });
        widget.find('.eventPlannerWidgetCalendar').each(function () {
            var calendar = $(this);
            function date(e, prefix) {
                return moment([+e[prefix + 'DateYear'], e[prefix + 'DateMonth'] - 1, +e[prefix + 'DateDay'], +e[prefix + 'DateHour'], +e[prefix + 'DateMinute']]);
            }
            calendar.fullCalendar({
                header: { left: 'prev', center: 'title', right: 'next' },
                events: function (start, end, timezone, callback) {
                    $.getJSON(calendar.data('handler'), { start: start.unix(), end: end.unix(), categoryId: calendar.data('category'), locationId: calendar.data('location'),
                        language: '<%= System.Threading.Thread.CurrentThread.CurrentCulture.Name %>' }, function (data) {
                        callback($.map(data, function (e) {
                            return { id: e.id, title: e.title, start: date(e, 'start'), end: date(e, 'end'), allDay: e.allDay === 'True', color: e.eventColor, textColor: e.eventFontColor, url: e.signUpUrl };
                        }));
                    });
                },
                eventClick: function (event) {
                    if (event.url.indexOf('javascript:') === 0) new Function(event.url.substring(11))();
                    else window.location = event.url;
                    return false;
                }
            });
        });
    });
</script>
