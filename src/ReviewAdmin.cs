/*
 * Lists every review in the module in a paged grid that can be narrowed to moderated or
 * unmoderated reviews, and gives each row a menu to approve, suspend or delete it. The grid is
 * rebuilt on every request, postbacks included, so the menu buttons created during data binding
 * exist again when commands arrive. Each command looks up the review by id, changes or deletes it,
 * and rebinds from the first page.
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
using Microsoft.ApplicationBlocks.Data;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Services.Localization;
using BLL = EventPlannerModule.BLL;
using EventPlannerModule.Model;

namespace EventPlannerModule
{
    public class ReviewAdmin : EventControlBase
    {
        protected Label lblHelp;
        protected UserControl lblFilterBy;
        protected DropDownList ddlFilter;
        protected DataGrid grdReviews;

        #region Events

        #region Event Handlers

        /// <summary>
        /// The filter items are added only on the first request, and their order fixes the indexes
        /// LoadPage switches on: 0 for all, 1 for moderated, 2 for unmoderated. LoadPage then runs
        /// on every request with the grid's current page index.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                ddlFilter.Items.Clear();
                ddlFilter.Items.Add(Localization.GetString("lblAll", LocalResourceFile));
                ddlFilter.Items.Add(Localization.GetString("lblModerated", LocalResourceFile));
                ddlFilter.Items.Add(Localization.GetString("lblUnModerated", LocalResourceFile));

            }
            LoadPage(grdReviews.CurrentPageIndex);

        }

        #endregion


        private void LoadPage(int page)
        {
            IList<EventReview> reviews = EventReview.GetAllModuleReviews(this.ModuleId);

            // Index 0, and any other value, falls through with the unfiltered list.
            switch (ddlFilter.SelectedIndex)
            {
                case 1:
                    reviews = reviews.Where(x => x.HasBeenModerated == true).ToList();
                    break;
                case 2:
                    reviews = reviews.Where(x => x.HasBeenModerated == false).ToList();
                    break;
            }

            // Rounds up, so 23 reviews with a page size of 10 give (23 + 9) / 10 = 3 pages. A page
            // past the end, for example after deletions or a narrower filter, is clamped to the
            // last page, or to 0 when there are no reviews.
            int pageCount = (reviews.Count() + grdReviews.PageSize - 1) / grdReviews.PageSize;
            if (page >= pageCount)
                page = Math.Max(pageCount - 1, 0);
            grdReviews.CurrentPageIndex = page;
            // Paging controls appear only when there are more reviews than fit on one page.
            grdReviews.AllowPaging = reviews.Count() > grdReviews.PageSize;
            grdReviews.DataSource = reviews;
            grdReviews.DataBind();
        }

        protected void grdReviews_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            LoadPage(e.NewPageIndex);
        }

        protected void grdReviews_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                EventReview review = (EventReview)e.Item.DataItem;
                WebControls.DropdownMenuControl adminDropDownMenu = (WebControls.DropdownMenuControl)e.Item.FindControl("adminDropDownMenu");
                adminDropDownMenu.PortalId = this.PortalId;      
                // Moderated reviews get delete and suspend, while unmoderated ones get approve and
                // decline. Delete and decline share the decline command, which removes the review.
                if (review.HasBeenModerated)
                {
                    LinkButton btnUnModerate = new LinkButton()
                    {
                        CommandName = "decline",
                        CommandArgument = review.ReviewId.ToString(),
                        Text = Localization.GetString("lnkDelete", LocalResourceFile),
                        CausesValidation = false
                    };
                    // The onclick handler returns the result of the browser's confirm dialog, so
                    // cancelling the dialog stops the postback.
                    btnUnModerate.Attributes.Add("onClick", String.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));
                    adminDropDownMenu.AddControl(btnUnModerate);

                    LinkButton btnSuspend = new LinkButton()
                    {
                        CommandName = "suspend",
                        CommandArgument = review.ReviewId.ToString(),
                        Text = Localization.GetString("lnkSuspend", LocalResourceFile),
                        CausesValidation = false
                    };

                    adminDropDownMenu.AddControl(btnSuspend);

                }
                else
                {
                    LinkButton btnAcceptReview = new LinkButton()
                    {
                        CommandName = "accept",
                        CommandArgument = review.ReviewId.ToString(),
                        Text = Localization.GetString("lnkApproveReview", LocalResourceFile),
                        CausesValidation = false
                    };

                    LinkButton btnUnAcceptReview = new LinkButton()
                    {
                        CommandName = "decline",
                        CommandArgument = review.ReviewId.ToString(),
                        Text = Localization.GetString("lnkDecline", LocalResourceFile),
                        CausesValidation = false
                    };
                    btnUnAcceptReview.Attributes.Add("onClick", String.Format("javascript:return true && confirm('{0}');", Localization.GetString("lnkConfirmDelete", LocalResourceFile)));

                    adminDropDownMenu.AddControl(btnAcceptReview);
                    adminDropDownMenu.AddControl(btnUnAcceptReview);
                }                
            }
        }

        protected void grdReviews_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            // Pager clicks also raise ItemCommand, and they are left to
            // grdReviews_PageIndexChanged.
            if (e.CommandName == DataGrid.PageCommandName)
                return;
            // Single throws if no review in the module has the posted id.
            EventReview review = EventReview.GetAllModuleReviews(this.ModuleId).Where(x => x.ReviewId == int.Parse(e.CommandArgument.ToString())).Single();
            switch (e.CommandName)
            {
                case "suspend":
                    review.HasBeenModerated = false;
                    review.Save();
                    break;
                case "accept":
                    review.HasBeenModerated = true;
                    review.Save();
                    break;
                case "decline":
                    review.Delete();
                    break;
            }
            // Rebinding from page 0 shows the change. LoadPage already ran during Page_Load,
            // before the change was made.
            LoadPage(0);

        }

        /// <summary>
        /// A new filter can shrink the list, so the grid restarts at the first page.
        /// </summary>
        protected void ddlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPage(0);
        }

        #endregion

    }
}
