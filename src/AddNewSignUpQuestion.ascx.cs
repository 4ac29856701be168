/*
 * Lets an editor create or edit a sign-up question and its options for one event, for a template,
 * or for the whole module (global). On first load, Page_Load fills the fixed control-type and
 * audience lists. LoadPage then reads the mode from the query string, fetches the questions that
 * can be linked and any existing question, and binds a grid padded with blank option rows. During
 * that binding, gvQuestionOptions_ItemDataBound fills each row's linked-question list from the
 * list LoadPage stored. On save, lnkSave_Command reads the options back through
 * GetSignUpQuestionsOptions, validates them, saves the question, replaces its options, clears the
 * module cache and redirects to the admin page.
 */
namespace EventPlannerModule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using EventPlannerModule.BLL;
    using EventPlannerModule.Model;
    using EventPlannerModule.Model.SignUpToEvent;

    using DotNetNuke.Common.Utilities;
    
    /// <summary>
    /// Allow the administrator to add a new Sign Up Question to an Event, Template or Global Sign Up Question.
    /// </summary>
    public class AddNewSignUpQuestion : EventControlBase
    {
        #region Controls

        protected Label lblHelp;
        protected UserControl lblQuestion;
        protected TextBox txtQuestion;
        protected RequiredFieldValidator rf;
        protected UserControl lblControlType;
        protected DropDownList ddlControlType;
        protected UserControl lblSortOrder;
        protected TextBox txtSortOrder;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected UserControl lblIsRequired;
        protected CheckBox chkIsRequired;
        protected UserControl lblDefaultSelectFirstOption;
        protected CheckBox chkDefaultSelectFirstOption;
        protected HtmlTableRow pnlAskQuestionTo;
        protected UserControl lblAskQuestionTo;
        protected RadioButtonList rdAskQuestionTo;
        protected DataGrid gvQuestionOptions;
        protected LinkButton lnkSave;
        protected LinkButton LinkButton1;
        protected Panel pnlErrors;

        #endregion

        #region Properties

        /// <summary>
        /// Get the Navigation Wrapper and return the current page mode.
        /// </summary>
        private Model.SignUpToEvent.SignUpQuestionMode PageMode
        {
            get
            {
                // The mode is rebuilt from the query string on every access and cast from its
                // numeric form to the enum.
                NavigationWrapper navigationData = new NavigationWrapper(this.Request.QueryString);
                return (Model.SignUpToEvent.SignUpQuestionMode)(navigationData.SignUpQuestionMode);
            }
        }

        /// <summary>
        /// Gets or sets a list of linked questions.
        /// </summary>
        private IList<EventSignUpQuestion> SignUpQuestionsCanBeLinkedTo { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Populate the page.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The lists and grid are built only on the first request. Binding again on a postback
            // would overwrite what the user typed into the grid before lnkSave_Command reads it.
            if (!IsPostBack)
            {
                // Users who cannot edit the event are redirected before anything is populated.
                if (!CanEditEvent())
                {
                    this.SendToEventListPage(); return;
                }

                // The audience row is shown only when the setting requires the form for every
                // attendee. The radio list is still filled and given a selection, because save
                // always parses its selected value.
                pnlAskQuestionTo.Visible = EventPlannerSettings.CompleteRegistrationFormForAllAttendees;

                // These item texts are also the stored ControlType values. Save writes
                // SelectedItem.Text, LoadPage selects by text, and GetSignUpQuestionsOptions
                // compares against "TextBox", "TextArea", "DateSelection" and "DropDownList".
                ddlControlType.Items.Clear();
                ddlControlType.Items.Add("CheckBox");
                ddlControlType.Items.Add("DateSelection");
                ddlControlType.Items.Add("DropDownList");
                ddlControlType.Items.Add("RadioButton");
                ddlControlType.Items.Add("TextBox");
                ddlControlType.Items.Add("TextArea");

                rdAskQuestionTo.Items.Clear();
                // Each item shows the enum name and carries its integer value as a string.
                // LoadPage selects by that value, and save reads it back with int.Parse.
                rdAskQuestionTo.Items.Add(new ListItem(Model.SignUpToEvent.QuestionAskedTo.ALL_ATTENDEES.ToString(), ((int)Model.SignUpToEvent.QuestionAskedTo.ALL_ATTENDEES).ToString()));
                rdAskQuestionTo.Items.Add(new ListItem(Model.SignUpToEvent.QuestionAskedTo.PRIMARY_ATTENDEE_ONLY.ToString(), ((int)Model.SignUpToEvent.QuestionAskedTo.PRIMARY_ATTENDEE_ONLY).ToString()));
                rdAskQuestionTo.Items.Add(new ListItem(Model.SignUpToEvent.QuestionAskedTo.ADDITIONAL_ATTENDEES_ONLY.ToString(), ((int)Model.SignUpToEvent.QuestionAskedTo.ADDITIONAL_ATTENDEES_ONLY).ToString()));

                this.LoadPage();
            }
        }

        /// <summary>
        /// Bind each row in the data grid.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        protected void gvQuestionOptions_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                EventSignUpQuestionOption seat = (EventSignUpQuestionOption)e.Item.DataItem;

                DropDownList ddlLinkedQuestion = (DropDownList)e.Item.FindControl("ddlLinkedQuestion");
                // This reads SignUpQuestionsCanBeLinkedTo, which is set only in LoadPage, so the
                // grid must be bound after that assignment.
                ddlLinkedQuestion.DataSource = this.SignUpQuestionsCanBeLinkedTo;
                ddlLinkedQuestion.DataBind();
                // The placeholder sits at index 0 and is left selected. GetSignUpQuestionsOptions
                // therefore treats only SelectedIndex > 0 as a real link.
                ddlLinkedQuestion.Items.Insert(0, "-- Optional --");
                ddlLinkedQuestion.ClearSelection();

                TextBox txtPriceAdjustment = (TextBox)e.Item.FindControl("txtPriceAdjustment");
                TextBox txtSOrder = (TextBox)e.Item.FindControl("txtSOrder");

                // Only options with a positive SignUpQuestionId get their linked question and
                // price restored. Other rows, such as the padding rows, get an empty sort-order
                // box instead.
                if (seat.SignUpQuestionId > 0)
                {
                    if (seat.LinkedQuestionId.HasValue)
                    {
                        // FindByValue returns null when the stored link is no longer in the
                        // linkable list, and the placeholder then stays selected.
                        ListItem item = ddlLinkedQuestion.Items.FindByValue(seat.LinkedQuestionId.Value.ToString());
                        if (item != null)
                        {
                            item.Selected = true;
                        }
                    }

                    // The price is shown rounded to two places, so 3.456 is displayed as "3.46".
                    txtPriceAdjustment.Text = decimal.Round(seat.PriceAdjustment, 2).ToString();
                }
                else
                {
                    txtSOrder.Text = "";
                }
            }
        }

        /// <summary>
        /// Save the updated question and options for that question, or cancel the editing.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        protected void lnkSave_Command(object sender, CommandEventArgs e)
        {
            NavigationWrapper navigationData = new NavigationWrapper(Request.QueryString);

            // Builds the URL back to the question admin page and keeps the current mode. The
            // switch below adds the event id or template id; Global mode adds neither.
            NavigationWrapper navigationBack = new NavigationWrapper 
            {               
                SignUpQuestionId = Null.NullInteger, 
                EventStartDate = Null.NullDate, 
                BookingId = Null.NullInteger, 
                EventEndDate = Null.NullDate, 
                Mid = this.ModuleId, 
                TabId = this.TabId, 
                PageId = "EventSignUpQuestionsAdmin", 
                SignUpQuestionMode = navigationData.SignUpQuestionMode 
            };

            switch (this.PageMode)
            {
                case Model.SignUpToEvent.SignUpQuestionMode.Event_Specific:

                    if (this.EventId.HasValue)
                    {
                        navigationBack.EventId = this.EventId.Value;
                    }

                    break;

                case Model.SignUpToEvent.SignUpQuestionMode.Template:

                    navigationBack.TemplateId = navigationData.TemplateId;

                    break;
            }

            IList<EventSignUpQuestionOption> questionOptions;

            // Only "save" continues past this switch. "cancel" redirects without saving and any
            // other command does nothing. questionOptions is assigned only on the save path, which
            // is the only path that reaches its later uses.
            switch (e.CommandName)
            {
                case "save":                    
                    this.pnlErrors.Visible = false;

                    questionOptions = this.GetSignUpQuestionsOptions();
                    // A question needs at least one row with an option name, including the
                    // open-entry types.
                    if (questionOptions.Count() == 0)
                    {
                        this.pnlErrors.Visible = true;
                        this.pnlErrors.Controls.Clear();
                        this.pnlErrors.Controls.Add(new Label() { Text = "Please enter at least option for your sign up question." });
                        return;
                    }

                    break;

                case "cancel":

                    this.Response.Redirect(navigationBack.GetNavigationUrl("Edit"));

                    return;

                default:

                    return;
            }

            // Any negative price rejects the whole save. Text that fails to parse has already
            // become 0.00 in GetSignUpQuestionsOptions, so it passes this check.
            if (questionOptions.Where(x => x.PriceAdjustment < 0.00M).Count() > 0)
            {
                this.pnlErrors.Visible = true;
                this.pnlErrors.Controls.Clear();
                this.pnlErrors.Controls.Add(new Label() { Text = "Price adjustment must be 0.00 or greater." });
                return;
            }

            // Each linked question must be asked to the same audience as this one. The check
            // compares its AskQuestionToId with the selected radio value, and the first mismatch
            // stops the save with a message naming that question.
            foreach (var questionOption in questionOptions)
            {
                if (questionOption.LinkedQuestionId != null)
                {
                    var linkedQuestion = EventSignUpQuestion.GetSignUpQuestionById(questionOption.LinkedQuestionId.Value);
                    if (linkedQuestion.AskQuestionToId != int.Parse(rdAskQuestionTo.SelectedItem.Value))
                    {
                        this.pnlErrors.Visible = true;
                        this.pnlErrors.Controls.Clear();
                        this.pnlErrors.Controls.Add(new Label() { Text = string.Format("{0} cannot be used as a link question as it is not being asked to {1}", linkedQuestion.QuestionName, rdAskQuestionTo.SelectedItem.Text) });
                        return;
                    }
                }
            }

            EventSignUpQuestion q = null;
            
            // Update an existing sign up question
            if (this.SignUpQuestionId != null)
            {
                // An existing question is loaded so that any fields not assigned below keep their
                // stored values.
                q = EventSignUpQuestion.GetSignUpQuestionById(this.SignUpQuestionId.Value);
            }
            else
            {
                // Create a new sign up question
                q = new EventSignUpQuestion();
            }

            q.ControlType = ddlControlType.SelectedItem.Text;

            // If this is a non-template event, use the settings that are saved against the event            
            switch (this.PageMode)
            {
                case Model.SignUpToEvent.SignUpQuestionMode.Event_Specific:

                    q.EventId = this.EventId.Value;
                    q.TemplateId = null;

                    break;

                case Model.SignUpToEvent.SignUpQuestionMode.Global:

                    // Global questions are keyed by the negated module id, so module 42 stores
                    // EventId -42. LoadPage uses the same value when fetching linkable questions.
                    q.EventId = -this.ModuleId;
                    q.TemplateId = null;
                    
                    break;

                case Model.SignUpToEvent.SignUpQuestionMode.Template:

                    // Template questions use EventId -1 and take the template id from the query
                    // string.
                    q.EventId = -1;
                    q.TemplateId = navigationData.TemplateId;
                    break;
            }

            q.IsRequired = this.chkIsRequired.Checked;
            q.QuestionName = this.txtQuestion.Text;
            q.AskQuestionToId = int.Parse(rdAskQuestionTo.SelectedItem.Value);
            // Default-select is kept only when the question is also required. If it is checked but
            // the question is not required, false is saved.
            q.DefaultSelectOption = (this.chkDefaultSelectFirstOption.Checked && this.chkIsRequired.Checked) ? true : false;

            int sortOrder = -1;

            // On failure TryParse sets sortOrder to 0, overwriting the -1 above, so text such as
            // "abc" saves a sort order of 0.
            int.TryParse(this.txtSortOrder.Text, out sortOrder);

            q.SortOrder = sortOrder;
            
            // The id returned by Save is written back so that the option deletion and option saves
            // below target this question, including a newly created one.
            int id = q.Save();

            q.SignUpQuestionId = id;

            // A check is done to make sure there is at least one row in the data table with an option name
            q.DeleteAllQuestionOptions();
            // The grid is read a second time and each named option is saved against id, after all
            // earlier options have been deleted. This replaces the whole option set with what the
            // grid currently holds.
            foreach (var questionOption in this.GetSignUpQuestionsOptions())
            {
                questionOption.SignUpQuestionId = id;
                questionOption.Save();
            }

            // The cache is cleared before the redirect so the admin page reflects the change.
            EventController.ClearModuleCache(this.TabModuleId, this.ModuleId, this.PortalId);
            this.Response.Redirect(navigationBack.GetNavigationUrl("Edit"));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Populate the page.
        /// </summary>
        private void LoadPage()
        {
            IList<EventSignUpQuestionOption> questionOptions = new List<EventSignUpQuestionOption>();

            this.rdAskQuestionTo.ClearSelection();
            // These defaults are used in Template mode, and in Event_Specific mode when no event
            // id is present.
            var eventId = -1;
            int? templateId = null;

            switch (PageMode)
            {
                case Model.SignUpToEvent.SignUpQuestionMode.Event_Specific:
                    if (this.EventId != null)
                    {
                        eventId = this.EventId.Value;
                    }

                    break;

                case Model.SignUpToEvent.SignUpQuestionMode.Template:
                    NavigationWrapper navigationData = new NavigationWrapper(this.Request.QueryString);
                    templateId = navigationData.TemplateId;
                    break;

                case Model.SignUpToEvent.SignUpQuestionMode.Global:
                    eventId = -this.ModuleId;

                    break;
            }

            // For a new question, -1 is passed as the current question id.
            this.SignUpQuestionsCanBeLinkedTo = EventSignUpQuestion.GetAllQuestionsCanBeLinkedTo(eventId, templateId, this.SignUpQuestionId != null ? this.SignUpQuestionId.Value : -1);

            // Existing Sign Up Question
            if (this.SignUpQuestionId != null)
            {
                EventSignUpQuestion seat = EventSignUpQuestion.GetSignUpQuestionById(this.SignUpQuestionId.Value);

                questionOptions = seat.QuestionOptions;
                this.txtQuestion.Text = seat.QuestionName;
                this.txtSortOrder.Text = seat.SortOrder.ToString();
                this.chkIsRequired.Checked = seat.IsRequired;
                // The stored ControlType text and AskQuestionToId value are selected by matching
                // items in the lists filled in Page_Load.
                this.ddlControlType.Items.FindByText(seat.ControlType).Selected = true;
                this.rdAskQuestionTo.Items.FindByValue(seat.AskQuestionToId.ToString()).Selected = true;
                this.chkDefaultSelectFirstOption.Checked = seat.DefaultSelectOption;
            }
            else
            {
                // A new question starts with sort order 0 and the first audience item,
                // ALL_ATTENDEES.
                this.txtSortOrder.Text = "0";
                rdAskQuestionTo.Items[0].Selected = true;
            }

            // Make sure by default there are always options
            int itemCount = questionOptions.Count();
            // The grid always has blank rows for new options. Because the loop runs while
            // itemCount <= numRows, it adds rows up to numRows + 1. With 0 or 3 existing options
            // the grid has 21 rows. With 25 options numRows becomes 45, so 21 blanks are added for
            // 46 rows.
            int numRows = 20;
            if (itemCount > numRows)
            {
                numRows = itemCount + 20;
            }

            while (itemCount <= numRows)
            {
                questionOptions.Add(new EventSignUpQuestionOption());
                itemCount++;
            }

            // The grid is bound here, after SignUpQuestionsCanBeLinkedTo has been set, because
            // gvQuestionOptions_ItemDataBound reads it for each row.
            this.gvQuestionOptions.DataSource = questionOptions;
            this.gvQuestionOptions.DataBind();
        }

        /// <summary>
        /// Gets a list of sign up questions options.
        /// </summary>
        /// <returns>Returns a list of sign up questions options or a empty list if no sign up questions exist.</returns>
        private IList<EventSignUpQuestionOption> GetSignUpQuestionsOptions()
        {
            IList<EventSignUpQuestionOption> questionOptions = new List<EventSignUpQuestionOption>();

            // TextBox, TextArea and DateSelection questions take only the first named row as their
            // single option.
            bool isOpenEntry = ddlControlType.SelectedItem.Text == "TextBox" || ddlControlType.SelectedItem.Text == "TextArea" ||
                               ddlControlType.SelectedItem.Text == "DateSelection";

            // Find all text boxes that are in the data grid that has values entered - these are the options
            foreach (DataGridItem item in this.gvQuestionOptions.Items)
            {
                TextBox txtOptionName = (TextBox)item.FindControl("txtOptionName");
                TextBox txtSortOrder = (TextBox)item.FindControl("txtSOrder");
                TextBox txtPriceAdjustment = (TextBox)item.FindControl("txtPriceAdjustment");

                // A row without an option name is skipped, even if its price, sort order or link
                // were filled in.
                if (!string.IsNullOrEmpty(txtOptionName.Text))
                {
                    int sortOrder = 0;
                    if (!string.IsNullOrEmpty(txtSortOrder.Text))
                    {
                        // Sort order text that cannot be parsed leaves 0, because TryParse sets
                        // its out value to zero on failure; the price below works the same way.
                        int.TryParse(txtSortOrder.Text, out sortOrder);
                    }

                    decimal priceAdjustment = 0.00M;
                    if (!string.IsNullOrEmpty(txtPriceAdjustment.Text))
                    {
                        decimal.TryParse(txtPriceAdjustment.Text, out priceAdjustment);
                    }

                    DropDownList ddlLinkedQuestion = (DropDownList)item.FindControl("ddlLinkedQuestion");
                    int? linkedQuestionId = null;

                    // Only load linked question if the drop down is selected, and only for a DropDownList
                    if (ddlLinkedQuestion.SelectedIndex > 0 && ddlControlType.SelectedItem.Text == "DropDownList")
                    {
                        linkedQuestionId = int.Parse(ddlLinkedQuestion.SelectedItem.Value);
                    }

                    // Each option is saved with Capacity 0. Its SignUpQuestionId is not set here;
                    // save assigns it before storing.
                    EventSignUpQuestionOption option = new EventSignUpQuestionOption()
                                                                   {
                                                                       SortOrder = sortOrder, 
                                                                       Name = txtOptionName.Text, 
                                                                       PriceAdjustment = priceAdjustment, 
                                                                       Capacity = 0, 
                                                                       LinkedQuestionId = linkedQuestionId
                                                                   };

                    questionOptions.Add(option);

                    // Only ever load one option on a textbox, date option or text area, so if the option is any of these three types, stop processing
                    if (isOpenEntry)
                    {
                        // The loop stops at the first named row for open-entry types. For example,
                        // a TextBox question with names in rows 2 and 5 returns only row 2's
                        // option.
                        break;
                    }
                }
            }

            return questionOptions;
        }
        #endregion
    }
}
