using System;
using System.Globalization;
using System.Linq;
using System.Web.UI.HtmlControls;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Localization;
using EventPlannerModule;
using System.Web.UI.WebControls;
using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.TemplateEngine;
using EventPlannerModule.BLL.Ajax.Actions;
using System.Threading;

namespace EventPlannerModule
{
    public class EventDetails :  EventControlBase
    {
        #region Controls

        protected PlaceHolder phContent;
        protected PlaceHolder phRegistration;
        protected HyperLink hypPreviousPage;
        protected HyperLink hypContinueEditingProduct;

        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            LoadPage();
        }

        #endregion

        #region Methods

        private void LoadPage()
        {
            if (Event != null && CorrectEventDatesFromQueryString)
            {
                if (Event.IsDeleted && !Event.IsInPreviewMode)
                {
                    //effectively show a 404 message
                    BounceUser();
                }

                //if event is in preview mode don't check user rights
                //check if is runnable
                if (!Event.IsActive && !Event.IsInPreviewMode)
                {
                    //effectively show a 404 message
                    BounceUser();
                }

                //is the user an admin and over riding the non active event
               
                if (Event.IsInPreviewMode)
                {
                    if ((HasManageEventsRole() || HasAddEventsOnlyRole()))
                    {
                        hypContinueEditingProduct.Visible = true;
                        var nav = new NavigationWrapper()
                        {
                            PageId = "AddEditEvent",
                            EventId = Event.EventId,
                            TabId = TabId,
                            Mid = ModuleId,
                            BookingId = Null.NullInteger,
                            EventStartDate = Null.NullDate,
                            EventEndDate = Null.NullDate,
                        };
                        hypContinueEditingProduct.NavigateUrl = nav.GetNavigationUrl("Edit");
                    }
					else
					{ 
						if (Event.IsDeleted)
						{
							BounceUser();
						}
                    }
                }
                else
                {
                    //only add to recently viewed if the event is not in preview mode - 
                    //no point in adding to the recently viewed if it is not live.
                    RecentlyViewed.AddItemToUsersRecentList(GetUserBrowsingCookie(), Event.EventId, EventStartDate.Value, EventEndDate.Value);
                }
                
                if (Request.UrlReferrer != null && !string.IsNullOrEmpty(Request.UrlReferrer.AbsoluteUri))
                {
                    //this effectively provides us with a previous event link that the user has come from. 
                    var myUri = new Uri(Request.Url.AbsoluteUri);
                    if (Request.UrlReferrer.Host == myUri.Host)
                        hypPreviousPage.NavigateUrl = "javascript:history.back();";
                    else
                        //use where we know the here is generated from (i.e. the user has copied the url into a new browser window.
                        hypPreviousPage.NavigateUrl = DotNetNuke.Common.Globals.NavigateURL(TabId);
                }
                else
                {
                    hypPreviousPage.NavigateUrl = DotNetNuke.Common.Globals.NavigateURL(TabId);
                }

                //configure meta description details
                BasePage.KeyWords = Event.SeoKeywords;
                BasePage.Description = Event.SeoDescription;
                BasePage.Title = Event.PageTitle;

                //failsafe to use event name as a title
                if (string.IsNullOrEmpty(BasePage.Title))
                    BasePage.Title = Event.EventName;

                //retrievethe content template
                TemplateInfo template = TemplateController.GetTemplate(Server.MapPath("~/desktopmodules/EventPlannerModule/Template/Layout"), EventPlannerSettings.EventDetailsPageTemplate, true);

                if (template != null)
                {
                    //set the language
                    string lang = "en-US";
                    if (!string.IsNullOrEmpty(Thread.CurrentThread.CurrentCulture.ToString()))
                        lang = Thread.CurrentThread.CurrentCulture.ToString();

                    //set up the template
                    var viewEvent = new ViewEventDetails()
                    {
                        CurrentCulture = new CultureInfo(lang),
                        EndDate = EventEndDate.Value,
                        Request = Context.Request,
                        StartDate = EventStartDate.Value,
                        TabId = TabId,
                        TabModuleId = TabModuleId
                      
                    };

                    var templateBaseModel = Event;
                    templateBaseModel.EventStartDate = EventStartDate.Value;
                    templateBaseModel.EventEndDate = EventEndDate.Value;

                    phContent.Controls.Add(TemplateController.ParseTemplate(template, this, viewEvent.ProcessToken, templateBaseModel));

                    //find the user registeration control and add it in as required if the user has the right to register for the event
                    phRegistration.Controls.Clear();
                    bool showForm = false;
                    if (templateBaseModel.AllowRegistrationOnEventDetailsPage)
                    {
                        var numberLeft = templateBaseModel.NumberOfSpacesCurrentlyAvailable(templateBaseModel.EventStartDate);
                        
                        if (templateBaseModel.AllowRegistrationOnEventDetailsPage && templateBaseModel.AllowRegistration && numberLeft > 0)
                        {
                            showForm = true;
                        }
                        else if (templateBaseModel.AllowWaitList && numberLeft < 1)
                        {
                            showForm = true;
                        }

                        if (showForm)
                        {
                            EventControlBase ctl = null;
                            if (!string.IsNullOrEmpty(CustomSettings.CustomControlExists(SettingName.SIGNUPPAGE)))
                                ctl = (EventControlBase)LoadControl(DotNetNuke.Common.Globals.ResolveUrl(CustomSettings.CustomControlExists(SettingName.SIGNUPPAGE)));
                            else
                                ctl = (EventControlBase)LoadControl(string.Format("{0}SignUpToEvent.ascx", ControlPath));

                            ctl.ModuleConfiguration = ModuleConfiguration;
                            ctl.ParentControl = this;
                            ctl.ID = "SignUpToEvent";
                            phRegistration.Controls.Add(ctl);
                            hypPreviousPage.Visible = false;
                        }
                        
                    }
                }

            }
            else
            {
                //effectively show a 404 message
                BounceUser();
            }   
        }

      
        #endregion

      
    }
}
