/*
 * Shows the module's attractions in a paged grid whose row commands either open the attraction
 * editor or delete the attraction. A delete removes the database record and then the entry in the
 * Lucene attraction index that has the same AttractionId, before reloading the first page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using EventPlannerModule.Data;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;

namespace EventPlannerModule
{
    public partial class AdminListAttractions : EventControlBase
    {
        #region page load

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadPage(0);
            }
        }
        #endregion

        #region helpers

        private void LoadPage(int page)
        {
            var models = Attraction.GetAllAttractions(ModuleId, true);

            // Paging is switched on only when the attractions exceed one page.
            grdAttractions.AllowPaging = models.Count() > grdAttractions.PageSize;
            grdAttractions.CurrentPageIndex = page;
            grdAttractions.DataSource = models;
            grdAttractions.DataBind();
        }

        #endregion

        #region control events

        protected void grdAttractions_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "edit":
                    // Only the attraction, tab and module carry real values; the event, date,
                    // booking and question parameters are set to the DotNetNuke null markers.
                    var wrapper = new NavigationWrapper
                    {
                        TabId = TabId,
                        PageId = "AdminAddAttraction",
                        EventId = DotNetNuke.Common.Utilities.Null.NullInteger,
                        Mid = ModuleId,
                        AttractionId = int.Parse(e.CommandArgument.ToString()),
                        EventStartDate = DotNetNuke.Common.Utilities.Null.NullDate,
                        EventEndDate = DotNetNuke.Common.Utilities.Null.NullDate,
                        BookingId = DotNetNuke.Common.Utilities.Null.NullInteger,
                        SignUpQuestionId = DotNetNuke.Common.Utilities.Null.NullInteger

                    };

                    Response.Redirect(wrapper.GetNavigationUrl("Edit"));
                    break;
                case "delete":
                    var deleteModel = Attraction.SingleOrDefault(x => x.AttractionId == int.Parse(e.CommandArgument.ToString()));
                    deleteModel.Delete();

                    // The index entry is removed by id after the row delete, using the id still
                    // held on the deleted model.
                    var indexer = new EventPlannerModule.Lucene.AttractionSearch.LuceneSearchIndexer(PortalId, this.Context, "");
                    indexer.DeleteAttractionFromIndex(deleteModel.AttractionId);
                    LoadPage(0);
                    break;
            }
        }
        protected void grdAttractions_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
        {
            // A page change reads the attractions again from the data store and binds them at the
            // new index.
            LoadPage(e.NewPageIndex);
        }
        #endregion
    }
}
