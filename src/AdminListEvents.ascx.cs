/*
 * Lists the module's events in an admin grid, filtered by category, archive flag, moderation flag,
 * a name search and, for users limited to adding events, their own events, then sorted by the
 * chosen order. Page_Load sets the help text and, on first load, the controls' starting state,
 * then rebinds the grid on every request. Every filter, search and sort handler rebinds again from
 * page 0 through LoadPage. Each bound row gets formatted dates, places, yes/no flags and a command
 * menu whose LinkButtons raise grdEvents_ItemCommand. That handler either redirects to an edit
 * page for the row's event id or deletes the event and its search index entry.
 */
namespace EventPlannerModule
{
    #region Using Statements

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using EventPlannerModule.BLL;
    using EventPlannerModule.Lucene.EventSearch;
    using EventPlannerModule.Model;
    using EventPlannerModule.Model.SignUpToEvent;
    using EventPlannerModule.WebControls;
    using DotNetNuke.Common.Utilities;
    using DotNetNuke.Services.Localization;

    #endregion

    public partial class AdminListEvents : EventControlBase
    {
        #region Public methods

        #region Page Load

        protected void Page_Load(object sender, EventArgs e)
        {
            // Add-only users whose events need moderation get their own help text; the same
            // condition trims their row menus in grdEvents_ItemDataBound.
            if (HasAddEventsOnlyRole() && EventPlannerSettings.AddUserOnlyEventsRequireModeration)
                lblHelp.Text = Localization.GetString("lblAddOnly", LocalResourceFile);
            else
                lblHelp.Text = Localization.GetString("lblExistingEvents", LocalResourceFile);

            if (!IsPostBack)
            {
                // The moderation filter is offered only when an add-only role is configured and
                // its events need moderation; LoadPage applies that filter only while this box is
                // visible.
                chkRequiresModeration.Visible = EventPlannerSettings.AddEventsOnlyRoleId > 0 &&
                                                EventPlannerSettings.AddUserOnlyEventsRequireModeration;
                ddlSortOrder.ClearSelection();

                int defaultSortOrder = 1;
                // TryParse writes 0 to its out value when the resource text is missing or not a
                // number, so the 1 set above is lost and index 0 (newest start date first) is
                // chosen.
                Int32.TryParse(Localization.GetString("defaultSortOrderIndex", LocalResourceFile), out defaultSortOrder);

                // An index past the end of the list falls back to item 1, ascending start date.
                if (defaultSortOrder < ddlSortOrder.Items.Count)
                    ddlSortOrder.Items[defaultSortOrder].Selected = true;
                else
                    ddlSortOrder.Items[1].Selected = true;

                ddlCategory.Items.Clear();
                ddlCategory.DataSource = EventCategory.GetAllModuleCategories(ModuleId, true, true);
                ddlCategory.DataBind();
                // Inserted after binding, so "-- All --" sits at index 0 and LoadPage reads any
                // index above 0 as a real category.
                ddlCategory.Items.Insert(0, "-- All --");
            }
            // Runs on postbacks too, before the control event handlers, so the grid and the menu
            // buttons built in grdEvents_ItemDataBound are rebuilt on every request; the handlers
            // then bind again with their own page index.
            LoadPage(grdEvents.CurrentPageIndex);
        }
        #endregion Page Load

        #region Load Page
        /// <summary>
        /// Builds the grid's data in a fixed order: fetch by module, archive flag and category,
        /// then narrow by moderation, name search and creator, sort, and bind at the given page
        /// index.
        /// </summary>
        private void LoadPage(int page)
        {
            // Null asks GetAllEvents for every category.
            int? categoryId = null;
            if (ddlCategory.SelectedIndex > 0) categoryId = int.Parse(ddlCategory.SelectedItem.Value);
            var objEvents = EventController.GetAllEvents(ModuleId, chkDisplayArchived.Checked, categoryId);
            // Keeps only events whose moderation flag equals the box, so an unchecked box shows
            // only events not needing moderation rather than all of them.
            if (chkRequiresModeration.Visible) objEvents = objEvents.Where(x => x.RequiresModeration == chkRequiresModeration.Checked).ToList();
            
            // Case-insensitive substring match on the event name; the term is saved by
            // lnkSave_Command's "search" command and lasts across postbacks until "cancel" clears
            // it.
            if (ViewState["search"] != null) objEvents = objEvents.Where(x => x.EventName.ToLower().Contains(ViewState["search"].ToString().ToLower())).ToList();
            if (HasAddEventsOnlyRole())
            {
                // Add-only users see only the events they created.
                objEvents = objEvents.Where(x => x.EventCreatorId == UserId).ToList();
            }
            // The case numbers are item positions in ddlSortOrder, so reordering the dropdown's
            // items changes which sort each one picks.
            switch (ddlSortOrder.SelectedIndex)
            {
                case 0:
                    objEvents = objEvents.OrderByDescending(x => x.EventStartDate).ToList();
                    break;

                case 1:
                    objEvents = objEvents.OrderBy(x => x.EventStartDate).ToList();
                    break;

                case 2:
                    objEvents = objEvents.OrderBy(x => x.EventName).ToList();
                    break;

                case 3:
                    objEvents = objEvents.OrderByDescending(x => x.EventName).ToList();
                    break;

                case 4:
                    objEvents = objEvents.OrderByDescending(x => x.AverageRating).ToList();
                    break;

                case 5:
                    objEvents = objEvents.OrderBy(x => x.AverageRating).ToList();
                    break;

                case 6:
                    // Numbers sort numerically before other values, for example SKUs "10", "2",
                    // "A1" come out as "2", "10", "A1".
                    objEvents = objEvents.OrderBy(x => x.EventSku, new AlphaNumericComparer()).ToList();
                    break;

                case 7:
                    objEvents = objEvents.OrderByDescending(x => x.EventSku, new AlphaNumericComparer()).ToList();
                    break;
                default:
                    break;
            }
            grdEvents.CurrentPageIndex = page;
            // The pager appears only when rows exceed one page; with PageSize 10, exactly 10
            // events show no pager.
            grdEvents.AllowPaging = objEvents.Count > grdEvents.PageSize;
            grdEvents.DataSource = objEvents;
            grdEvents.DataBind();
        }

        #endregion Load Page

        #region Grid Methods

        protected void grdEvents_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            // Header, footer and pager rows carry no event, so only data rows are filled.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var evt = (Event)e.Item.DataItem;
                var startDateLabel = (Label)e.Item.FindControl("lblEventStartDateLabel");
                startDateLabel.Text = evt.FormatDate(evt.EventStartDate);

                var endDateLabel = (Label)e.Item.FindControl("lblEventEndDateLabel");
                endDateLabel.Text = evt.FormatDate(evt.EventEndDate);

                var numberOfPlacesAvailableLabel = (Label)e.Item.FindControl("lblNumberOfPlacesAvailableLabel");

                // A places count is shown only for non-recurring events that accept sign-ups,
                // counted at the event's start date; other events show "--".
                if (evt.AllowUsersToSignUpToEvent(PortalId) && !evt.IsRecurringEvent)
                    numberOfPlacesAvailableLabel.Text = evt.NumberOfSpacesCurrentlyAvailable(evt.EventStartDate).ToString();
                else
                    numberOfPlacesAvailableLabel.Text = "--";

                var isRecurringEventLabel = (Label)e.Item.FindControl("lblIsRecurringEventLabel");
                if (evt.IsRecurringEvent)
                {
                    // Recurring events have no single date pair, so both date labels are replaced
                    // by "--" after being formatted above.
                    endDateLabel.Text = startDateLabel.Text = "--";
                    isRecurringEventLabel.Text = Localization.GetString("lblYes", LocalResourceFile);
                }
                else
                {
                    isRecurringEventLabel.Text = Localization.GetString("lblNo", LocalResourceFile);
                }

                var requiresModerationLabel = (Label)e.Item.FindControl("lblRequiresModerationLabel");
                if (evt.RequiresModeration)
                    requiresModerationLabel.Text = Localization.GetString("lblYes", LocalResourceFile);
                else
                    requiresModerationLabel.Text = Localization.GetString("lblNo", LocalResourceFile);

                var adminDropDownMenu = (DropdownMenuControl)e.Item.FindControl("adminDropDownMenu");
                var editMenu = new LinkButton { CommandName = "update", CommandArgument = evt.EventId.ToString(), Text = Localization.GetString("lnkEdit", LocalResourceFile), CausesValidation = false };
                var duplicateMenu = new LinkButton { CommandName = "duplicate", CommandArgument = evt.EventId.ToString(), Text = Localization.GetString("lnkDuplicate", LocalResourceFile), CausesValidation = false };
                var relatedMenu = new LinkButton { CommandName = "related", CommandArgument = evt.EventId.ToString(), Text = Localization.GetString("lnkRelated", LocalResourceFile), CausesValidation = false };
                var downloadsMenu = new LinkButton { CommandName = "downloads", CommandArgument = evt.EventId.ToString(), Text = Localization.GetString("lnkDigitalDownloads", LocalResourceFile), CausesValidation = false };
                var signUpQuestionsMenu = new LinkButton { CommandName = "signupquestions", CommandArgument = evt.EventId.ToString(), Text = Localization.GetString("lnkSignUpQuestions", LocalResourceFile), CausesValidation = false };
                var notificationMenu = new LinkButton { CommandName = "notification", CommandArgument = evt.EventId.ToString(), Text = Localization.GetString("lnkSendNotifications", LocalResourceFile), CausesValidation = false };
                var deleteMenu = new LinkButton { CommandName = "delete", CommandArgument = Convert.ToString(evt.EventId), Text = Localization.GetString("lnkDelete", LocalResourceFile), CausesValidation = false };

                // The browser confirm result is returned from onclick, so choosing Cancel stops
                // the postback and the delete command is never raised.
                deleteMenu.Attributes.Add("onClick", string.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));
                adminDropDownMenu.PortalId = PortalId;
                // Edit is always offered; the other commands are hidden from add-only users whose
                // events need moderation.
                adminDropDownMenu.AddControl(editMenu);
                if (!HasAddEventsOnlyRole() || !EventPlannerSettings.AddUserOnlyEventsRequireModeration)
                {
                    adminDropDownMenu.AddControl(relatedMenu);
                    adminDropDownMenu.AddControl(downloadsMenu);
                    adminDropDownMenu.AddControl(signUpQuestionsMenu);
                    adminDropDownMenu.AddControl(notificationMenu);
                    adminDropDownMenu.AddControl(duplicateMenu);
                    adminDropDownMenu.AddControl(deleteMenu);
                }
            }
        }

        /// <summary>
        /// Every command carries the row's event id as its argument. Each one except delete
        /// redirects to an edit-area page for that event, with no booking and null dates.
        /// </summary>
        protected void grdEvents_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            NavigationWrapper navWrapper = null;
            switch (e.CommandName.ToString())
            {
                case "related":
                    navWrapper = new NavigationWrapper { PageId = "RelatedEventsAdmin", EventId = Int32.Parse(e.CommandArgument.ToString()), TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "downloads":
                    navWrapper = new NavigationWrapper { PageId = "DigitalDownloadsAdmin", EventId = Int32.Parse(e.CommandArgument.ToString()), TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "duplicate":
                    // The copy is made first and the redirect opens the new event's edit page, not
                    // the source event's.
                    Event evt = EventController.GetEventByEventId(Int32.Parse(e.CommandArgument.ToString()));
                    var duplicateEventId = EventController.DuplicateEvent(evt);
                    navWrapper = new NavigationWrapper { PageId = "AddEditEvent", EventId = duplicateEventId, TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "signupquestions":
                    navWrapper = new NavigationWrapper { PageId = "EventSignUpQuestionsAdmin", EventId = Int32.Parse(e.CommandArgument.ToString()), TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate, SignUpQuestionMode = 0 };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "notification":
                    navWrapper = new NavigationWrapper { PageId = "SendNotifications", EventId = Int32.Parse(e.CommandArgument.ToString()), TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "delete":
                    var id = Int32.Parse(e.CommandArgument.ToString());
                    // The event is removed from storage and from the Lucene search index, then the
                    // grid is reloaded at page 0.
                    EventController.DeleteEvent(id);
                    var search = new LuceneSearchIndexer(PortalId, Context, "");
                    search.DeleteEventFromIndex(id);
                    LoadPage(0);
                    break;
                case "update":
                    navWrapper = new NavigationWrapper { PageId = "AddEditEvent", EventId = Int32.Parse(e.CommandArgument.ToString()), TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
            }
        }

        protected void grdEvents_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        #endregion Grid Methods

        #region Search Methods

        /// <summary>
        /// Handles the quick-find, search and cancel buttons; each one hides the "no events" label
        /// first so an earlier miss is not shown again.
        /// </summary>
        protected void lnkSave_Command(object sender, CommandEventArgs e)
        {
            lblNoEvents.Visible = false;
            switch (e.CommandName)
            {
                case "quickfind":
                    int eventId;
                    // Text that is not a number leaves eventId as 0, which is then looked up like
                    // any other id.
                    Int32.TryParse(txtQuickFind.Text, out eventId);
                    var evt = EventController.GetEventByEventId(eventId);
                    // Only a null lookup shows the "no events" label and keeps the user on this
                    // page.
                    if (evt == null)
                    {
                        lblNoEvents.Visible = true;
                        return;
                    }
                    var navWrapper = new NavigationWrapper { PageId = "AddEditEvent", EventId = eventId, TabId = TabId, Mid = ModuleId, BookingId = Null.NullInteger, EventStartDate = Null.NullDate, EventEndDate = Null.NullDate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "cancel":
                    txtEventName.Text = "";
                    ViewState["search"] = null;
                    LoadPage(0);
                    break;
                case "search":
                    // Stores the term for LoadPage's name filter; it stays active on later paging
                    // and sorting until cancelled.
                    ViewState["search"] = txtEventName.Text;
                    LoadPage(0);
                    break;
            }
        }

        #endregion Search Methods

        #region Event Handlers

        protected void ddlSortOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPage(0);
        }

        protected void chkDisplayArchived_CheckedChanged(object sender, EventArgs e)
        {
            LoadPage(0);
        }

        protected void chkRequiresModeration_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the moderation filter forces the archive flag on and locks it, so
            // GetAllEvents is asked for archived events as well; unchecking only unlocks it and
            // leaves its state unchanged.
            if (chkRequiresModeration.Checked)
            {
                chkDisplayArchived.Checked = true;
                chkDisplayArchived.Enabled = false;
            }
            else
                chkDisplayArchived.Enabled = true;

            LoadPage(0);
        }

        protected void ddlCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPage(0);
        }
        #endregion Event Handlers

        #endregion Public methods

        #region Making a comparer

        /// <summary>
        /// Orders strings that parse as Int32 by value and before every string that does not; two
        /// non-numeric strings fall back to string.CompareTo. For example, 2 and 10 give 10 after
        /// 2, 5 and "B" give 5 first, and "A" and "B" give "A" first.
        /// </summary>
        protected class AlphaNumericComparer : IComparer<string>
        {
            public int Compare(string first, string second)
            {
                int numericFirst;
                int numericSecond;

                bool xIsNumeric = Int32.TryParse(first, out numericFirst);
                bool yIsNumeric = Int32.TryParse(second, out numericSecond);

                if (xIsNumeric && yIsNumeric)
                {
                    return numericFirst.CompareTo(numericSecond);
                }
                else if (xIsNumeric)
                {
                    return -1;
                }
                else if (yIsNumeric)
                {
                    return 1;
                }
                else
                {
                    return first.CompareTo(second);
                }
            }
        }

        #endregion Making a comparer
    }
}
