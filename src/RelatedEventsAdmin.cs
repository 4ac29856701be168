/*
 * Lets an editor of one event link other events in the same module to it as related events, and
 * unlink them. The first request checks edit rights and binds the current relations next to an
 * empty search grid. After that, one command handler does the work. A search fills the search
 * grid; adding or deleting writes relations and then rebinds the page, which also clears the
 * search. Checkbox rows in both grids carry the target event id in their CssClass, and the two
 * ItemDataBound handlers format the start and end dates of each data row.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;
using DotNetNuke.Framework;
using DotNetNuke.Entities.Users;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using BLL = EventPlannerModule.BLL;
using System.Web.Configuration;
using EventPlannerModule.WebControls;
using EventPlannerModule.Model;

namespace EventPlannerModule
{
    public class RelatedEventsAdmin : EventControlBase
    {
        protected Label lblHelp;
        protected UserControl lblEventName;
        protected TextBox txtEventName;
        protected RequiredFieldValidator rf;
        protected LinkButton LinkButton1;
        protected Label lblSearchResults;
        protected LinkButton lnkAddRelated;
        protected DataGrid grdSearchEvents;
        protected Label lblRelatedProducts;
        protected LinkButton lnkDelete;
        protected DataGrid gvRelatedProducts;

        /// <summary>
        /// Only the first request is handled here. Postbacks are served by lnkAddRelated_Command,
        /// which rebinds what it changes. Users without edit rights are sent to the event list
        /// instead of seeing the page.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!this.CanEditEvent())
                {
                    SendToEventListPage();
                }
                else
                {
                    LoadPage();
                }
            }
        }

        /// <summary>
        /// Puts the page back in its resting state: current relations listed, delete link shown
        /// only when at least one relation exists, search box cleared, search grid emptied and add
        /// link hidden. If the event is not found, nothing is rebound.
        /// </summary>
        private void LoadPage()
        {
            Event _event = BLL.EventController.GetEventByEventId(this.EventId.Value, false);
            if (_event != null)
            {
                txtEventName.Text = "";
                gvRelatedProducts.DataSource = _event.RelatedEvents;
                gvRelatedProducts.DataBind();
                lnkDelete.Visible = _event.RelatedEvents.Count() > 0;
                grdSearchEvents.DataSource = new List<Event>();
                grdSearchEvents.DataBind();
                lnkAddRelated.Visible = false;
            }
        }

        /// <summary>
        /// The search case returns early so its results stay on screen, and default returns without
        /// touching the page. Only add and delete fall through to LoadPage.
        /// </summary>
        protected void lnkAddRelated_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "search":
                    List<Event> events = BLL.EventController.GetAllEvents(base.ModuleId, false, null, null, true);
                    // Leaves out the event being edited and matches names by substring, ignoring
                    // case, so an empty search box matches every other event.
                    events = events.Where(x => x.EventId != this.Event.EventId && x.EventName.ToLower().Contains(txtEventName.Text.ToLower())).ToList();
                    if (HasAddEventsOnlyRole())
                    {
                        // Users limited to adding events see only the events they created.
                        events = events.Where(x => x.EventCreatorId == UserId).ToList();
                    }
                    grdSearchEvents.DataSource = events;
                    grdSearchEvents.DataBind();
                    lnkAddRelated.Visible = events.Count() > 0;
                    return;

                case "add":
                    // Checked rows are resolved against a freshly loaded list rather than the
                    // bound search results.
                    List<Event> allEvents = BLL.EventController.GetAllEvents(base.ModuleId, true, null, null, false);
                    Event thisEvent = BLL.EventController.GetEventByEventId(this.EventId.Value, false);
                    foreach (DataGridItem gvr in grdSearchEvents.Items)
                    {
                        CheckBox chkAssign = (CheckBox)gvr.FindControl("chkAssign");
                        if (chkAssign.Checked)
                        {
                            // The checkbox CssClass holds the candidate id. SingleOrDefault throws
                            // if the id matches more than one event, and yields null, so the row
                            // is skipped, if it matches none.
                            Event related = allEvents.SingleOrDefault(x => x.EventId == int.Parse(chkAssign.CssClass));
                            if (related != null)
                            {
                                if (HasAddEventsOnlyRole())
                                {
                                    // For a restricted user, rows for events created by someone
                                    // else are skipped even if they were checked.
                                    if (related.EventCreatorId != UserId)
                                    {
                                        continue;
                                    }
                                }
                                // A relation that already exists on this event is skipped.
                                // thisEvent is loaded once before the loop, so this compares
                                // against the relations that existed before this click.
                                if (thisEvent.RelatedEvents.Where(x => x.RelatedEventId == related.EventId).Count() > 0)
                                {
                                    continue;
                                }
                                RelatedEvent newRelation = new RelatedEvent()
                                {
                                    Id = -1,
                                    EventId = this.Event.EventId,
                                    RelatedEventId = related.EventId
                                };
                                newRelation.Save();
                            }
                        }
                    }
                    break;

                case "delete":
                    foreach (DataGridItem gvr in gvRelatedProducts.Items)
                    {
                        CheckBox chkDelete = (CheckBox)gvr.FindControl("chkDelete");
                        if (chkDelete.Checked)
                        {
                            // Each checked row's CssClass carries the related event id, and the
                            // relation between that event and the current one is removed.
                            EventPlannerModule.Model.RelatedEvent.DeleteRelationBetweenEvents(this.Event.EventId, int.Parse(chkDelete.CssClass));
                        }
                    }

                    break;
                default:
                    return;
            }

            LoadPage();
        }

        /// <summary>
        /// Only item and alternating item rows carry a DataItem, so header and footer rows are
        /// skipped. Each row is a RelatedEvent, so its dates come from its RelatedEventObject and
        /// are formatted by that event's FormatDate.
        /// </summary>
        protected void gvRelatedProducts_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType ==
                    ListItemType.AlternatingItem ||
                e.Item.ItemType == ListItemType.Item)
            {
                RelatedEvent relatedProductObject
                    = (RelatedEvent)e.Item.DataItem;

                Label lblEventStartDateLabel
                    = (Label)e.Item.FindControl("lblEventStartDateLabel");
                lblEventStartDateLabel.Text
                    = relatedProductObject.RelatedEventObject.FormatDate(
                        relatedProductObject.RelatedEventObject.EventStartDate);

                Label lblEventEndDateLabel
                    = (Label)e.Item.FindControl("lblEventEndDateLabel");
                lblEventEndDateLabel.Text
                    = relatedProductObject.RelatedEventObject.FormatDate(
                        relatedProductObject.RelatedEventObject.EventEndDate);
            }
        }

        /// <summary>
        /// Formats dates the same way as gvRelatedProducts_ItemDataBound, but the rows here are
        /// Event objects bound straight from the search.
        /// </summary>
        protected void grdSearchEvents_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType ==
                    ListItemType.AlternatingItem ||
                e.Item.ItemType == ListItemType.Item)
            {
                Event eventObject
                    = (Event)e.Item.DataItem;

                Label lblEventStartDateLabel
                    = (Label)e.Item.FindControl("lblEventStartDateLabel");
                lblEventStartDateLabel.Text
                    = eventObject.FormatDate(
                        eventObject.EventStartDate);

                Label lblEventEndDateLabel
                    = (Label)e.Item.FindControl("lblEventEndDateLabel");
                lblEventEndDateLabel.Text
                    = eventObject.FormatDate(
                        eventObject.EventEndDate);
            }
        }

    }
}
