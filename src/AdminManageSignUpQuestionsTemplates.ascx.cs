/*
 * Lists the sign-up question templates that belong to this module, sorted by name, and links to
 * the questions admin page in template mode for adding or editing one. Deleting a template first
 * deletes each of its questions, then the template itself. Afterwards it drops the template's
 * cached question list and the module cache, and rebinds the grid.
 */
namespace EventPlannerModule
{
    #region Using Statements

    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using EventPlannerModule.BLL;
    using EventPlannerModule.Data;
    using EventPlannerModule.Model;
    using EventPlannerModule.Model.SignUpToEvent;

    #endregion

    public partial class AdminManageSignUpQuestionsTemplates : EventControlBase
    {
        #region Public methods
        #region Page Load

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Gives no template id, so the link opens the questions admin in template mode for
                // a new template.
                NavigationWrapper navWrapper = new NavigationWrapper { Mid = ModuleId, TabId = TabId, PageId = "EventSignUpQuestionsAdmin", SignUpQuestionMode = (int)SignUpToEventWorkMode.ModeTemplate };
                hypAddNewTemplate.NavigateUrl = navWrapper.GetNavigationUrl("Edit");
                LoadPage();
            }
        }

        #endregion Page Load
        private void LoadPage()
        {
            // Sorting runs over every template before the module filter, so the grid gets only
            // this module's templates in name order.
            gvTemplates.DataSource = SignUpQuestionTemplate.All().OrderBy(x => x.TemplateName).Where(x => x.ModuleId == ModuleId);
            gvTemplates.DataBind();
        }
        #region Grid Methods
        protected void gvTemplates_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "edit":
                    NavigationWrapper navWrapper = new NavigationWrapper { Mid = ModuleId, TabId = TabId, PageId = "EventSignUpQuestionsAdmin", TemplateId = Int32.Parse(e.CommandArgument.ToString()), SignUpQuestionMode = (int)SignUpToEventWorkMode.ModeTemplate };
                    Response.Redirect(navWrapper.GetNavigationUrl("Edit"));
                    break;
                case "delete":
                    // The command argument is the template id; the same text forms the cache key
                    // removed below.
                    var sqTemplate = SignUpQuestionTemplate.SingleOrDefault(x => x.TemplateId == Int32.Parse(e.CommandArgument.ToString()));
                    var questions = SignUpQuestionTemplate.GetTemplateSignUpQuestions(sqTemplate.TemplateId);
                    // The template's questions are deleted before the template itself.
                    foreach (var q in questions) q.Delete();
                    sqTemplate.Delete();
                    DotNetNuke.Common.Utilities.DataCache.RemoveCache(string.Format("selmeza_event_template_sign_up_questions_{0}", e.CommandArgument.ToString()));
                    EventController.ClearModuleCache(TabModuleId, ModuleId, PortalId);
                    LoadPage();
                    break;
            }
        }
        #endregion Grid Methods
        #endregion Public methods
    }
}
