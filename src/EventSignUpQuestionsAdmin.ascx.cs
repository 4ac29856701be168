/*
 * Lists and manages sign-up questions in one of three modes read from the query string: the
 * questions of one event, the module's global questions, or the questions of a named template.
 * LoadPage picks the question set for the mode, binds it to the grid and builds the add-question
 * link. The grid and save handlers redirect either to the AddNewSignUpQuestion edit page or back
 * here, carrying the same mode, event and template ids in a NavigationWrapper. On first load,
 * users failing CanEditEvent are sent to the event list instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule
{
    public partial class EventSignUpQuestionsAdmin : EventControlBase
    {
        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            // The edit-rights check runs only on the first request; postbacks go straight to the
            // event handlers.
            if (!IsPostBack)
            {
                if (!CanEditEvent())
                {
                    SendToEventListPage();
                    return;
                }

                LoadPage();
            }
        }
        #endregion

        #region Helper Methods

        private SignUpQuestionMode PageMode
        {
            get
            {
                // The mode is read anew from the query string on each access, so it stays the same
                // across postbacks to the same page address.
                NavigationWrapper navigationWrapper = new NavigationWrapper(Request.QueryString);
                return (SignUpQuestionMode) (navigationWrapper.SignUpQuestionMode);
            }
        }


        private void LoadPage()
        {
            // The add-question link carries the current mode and module, plus the event or
            // template id where the mode has one, so the edit page knows where a new question
            // belongs.
            NavigationWrapper navigationWrapper = new NavigationWrapper
            {
                SignUpQuestionId = Null.NullInteger,
                EventStartDate = Null.NullDate,
                BookingId = Null.NullInteger,
                EventEndDate = Null.NullDate,
                Mid = ModuleId,
                TabId = TabId,
                PageId = "AddNewSignUpQuestion",
                SignUpQuestionMode = (int)PageMode
            };

            // The list starts empty, so a mode that matches none of the cases binds an empty grid.
            IList<EventSignUpQuestion> signUpQuestions = new List<EventSignUpQuestion>();

            switch (PageMode)
            {
                case SignUpQuestionMode.Event_Specific:
                    lblHelp.Text = Localization.GetString("lblHelp", LocalResourceFile);
                    // Event_Specific mode needs EventId to have a value, which is put on the add
                    // link.
                    navigationWrapper.EventId = EventId.Value;
                    
                    pnlTemplateDetails.Visible = false;

                    //Retrieve the questions for that event, as the Event View is assigning the Template if any to the Event questions for the BLL
                    signUpQuestions = Event.SignUpQuestions(false,false);
                    break;
                case SignUpQuestionMode.Global:

                    lblHelp.Text = Localization.GetString("lblGlobalHelp", LocalResourceFile);
                    pnlTemplateDetails.Visible = false;

                    // The module id is passed negated for the global question lookup.
                    signUpQuestions =
                          EventSignUpQuestion.GetAllGlobalEventSignUpQuestions(-ModuleId, false);

                    break;
                case SignUpQuestionMode.Template:

                    lblHelp.Text = Localization.GetString("templatesHelp.Text", LocalResourceFile);
                    pnlTemplateDetails.Visible = true;

                    // The template is found by the TemplateId in the query string; when none
                    // matches, the name box stays empty and the add link and grid are hidden, so
                    // questions can only be added once the template is saved.
                    Data.SignUpQuestionTemplate signUpQuestionTemplate =
                        Data.SignUpQuestionTemplate.SingleOrDefault(x => x.TemplateId == new NavigationWrapper(Request.QueryString).TemplateId);

                    if (signUpQuestionTemplate != null)
                    {
                        navigationWrapper.TemplateId = signUpQuestionTemplate.TemplateId;
                        txtTemplateName.Text = signUpQuestionTemplate.TemplateName;
                        signUpQuestions = Data.SignUpQuestionTemplate.GetTemplateSignUpQuestions(signUpQuestionTemplate.TemplateId, false);
                    }else
                        hypAddNewQuestion.Visible = gvSignUpQuestions.Visible = false;

                    break;

            }

            hypAddNewQuestion.NavigateUrl = navigationWrapper.GetNavigationUrl("Edit");
            gvSignUpQuestions.DataSource = signUpQuestions;
            gvSignUpQuestions.DataBind();
        }
        #endregion

        #region Page Event Handlers

        protected void gvSignUpQuestions_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            // CommandName is compared case-sensitively with lower-case "edit" and "delete", and
            // CommandArgument holds the question id.
            switch (e.CommandName)
            {
                case "edit":
                    NavigationWrapper navigationWrapper = new NavigationWrapper
                    {
                        SignUpQuestionId = int.Parse(e.CommandArgument.ToString()),
                        EventStartDate = Null.NullDate,
                        BookingId = Null.NullInteger,
                        EventEndDate = Null.NullDate,
                        Mid = ModuleId,
                        TabId = TabId,
                        PageId = "AddNewSignUpQuestion",
                        SignUpQuestionMode = (int)PageMode,
                        TemplateId = new NavigationWrapper(Request.QueryString).TemplateId
                    };

                    // EventId is added only when one is present, matching how LoadPage builds the
                    // add link.
                    if (EventId != null) navigationWrapper.EventId = EventId.Value;

                    Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"));
                    break;
                case "delete":

                    EventSignUpQuestion eventSignUpQuestion =
                        EventSignUpQuestion.GetSignUpQuestionById(int.Parse(e.CommandArgument.ToString()));

                    if(eventSignUpQuestion!= null)
                    {
                        eventSignUpQuestion.Delete();

                        //Clear Event Plannercache
                        EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);

                        // The grid is rebound at once after the cache is cleared; an id with no
                        // matching question skips the delete, the cache clear and the rebind.
                        LoadPage();
                    }

                    break;

            }
        }

        protected void lnkSaveTemplate_Command(object sender, CommandEventArgs e)
        {
            // The template comes from the query-string TemplateId or is created new, so the same
            // button both creates and renames a template.
            Data.SignUpQuestionTemplate signUpQuestionTemplate =
                Data.SignUpQuestionTemplate.SingleOrDefault(x => x.TemplateId == new NavigationWrapper(Request.QueryString).TemplateId);

            if (signUpQuestionTemplate == null)
            {
                signUpQuestionTemplate = new Data.SignUpQuestionTemplate();
            }

            signUpQuestionTemplate.ModuleId = ModuleId;
            signUpQuestionTemplate.TemplateName = txtTemplateName.Text;
            // The redirect below reads TemplateId after Save, so the reloaded page can look the
            // template up again in Template mode.
            signUpQuestionTemplate.Save();

            NavigationWrapper navigationWrapper = new NavigationWrapper
            {
                Mid = ModuleId,
                TabId = TabId,
                PageId = "EventSignUpQuestionsAdmin",
                TemplateId = signUpQuestionTemplate.TemplateId,
                SignUpQuestionMode = (int)SignUpQuestionMode.Template
            };

            Response.Redirect(navigationWrapper.GetNavigationUrl("Edit"));

        }
        #endregion

        #region Page Objects

        protected Label lblHelp;
        protected System.Web.UI.WebControls.Panel pnlTemplateDetails;
        protected System.Web.UI.UserControl lblTemplateName;
        protected System.Web.UI.WebControls.TextBox txtTemplateName;
        protected LinkButton lnkSave;
        protected RequiredFieldValidator rf;
        protected HyperLink hypAddNewQuestion;
        protected DataGrid gvSignUpQuestions;
        #endregion

    }
}
