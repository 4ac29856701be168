/*
 * Admin screen for a module's sales tax or VAT settings. On the first request the page fills the
 * US region list. LoadPage then picks the tax or VAT editor from the configured mode, and
 * SetIfVatOrTaxApplicable changes panel visibility and which options can be chosen, based on the
 * store's country. A change to the tax mode drop-down is saved at once. Rates are saved through
 * the command handler, either into the module's event settings or, for the table option, as
 * per-state records. Each save or delete reloads the affected controls so they show what was just
 * stored.
 */
using DotNetNuke.Common.Lists;
using DotNetNuke.Entities.Modules;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.Tax;
using EventPlannerModule.Model;
using System;
using System.Collections;
using System.Linq;

namespace EventPlannerModule
{
    public partial class TaxVatAdmin : EventControlBase
    {
        private Hashtable taxRates = new Hashtable();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request lets the drop-downs keep their posted selections
            // through view state; rebinding on a postback would reset the state choice before the
            // save handler reads it.
            if (!IsPostBack)
            {
                ddlTaxTableState.Items.Clear();
                // Fills the state picker used by the tax table option with the region entries
                // listed under the US country entry.
                ddlTaxTableState.DataSource = new ListController().GetListEntryInfoItems("Region", "Country.US");
                ddlTaxTableState.DataBind();

                LoadPage();
            }
        }

        private void LoadPage()
        {
            // In VAT mode LoadTax is not called here, so the tax options list stays empty until
            // SetIfVatOrTaxApplicable fills it.
            if (EventPlannerSettings.TaxOrVatMode == VatTaxMode.tax)
                LoadTax();
            else
                LoadVat();

            // set if vat or tax applicable
            SetIfVatOrTaxApplicable();
        }

        private void LoadTax()
        {
            // Reads the stored settings by tab module id rather than through EventPlannerSettings.
            EventSettings settings = EventController.GetEventSettingsByTabModuleId(this.TabModuleId);

            ddlTaxOptions.Items.Clear();
            // The order of these four items matters: SetIfVatOrTaxApplicable enables or disables
            // them by index, treating item 0 as Home_State_Only and item 1 as Tax_Tables.
            ddlTaxOptions.Items.Add(TaxOptions.Home_State_Only.ToString());
            ddlTaxOptions.Items.Add(TaxOptions.Tax_Tables.ToString());
            ddlTaxOptions.Items.Add(TaxOptions.Standard_Rate.ToString());
            ddlTaxOptions.Items.Add(TaxOptions.No_Tax.ToString());
            // Matching is by the enum's name text, so the item text and TaxOptions.ToString() must
            // stay identical.
            ddlTaxOptions.Items.FindByText(settings.TaxMode.ToString()).Selected = true;

            // Only the two single-rate modes have a stored rate to show; for Tax_Tables the rates
            // are kept per state in the grid instead.
            if (settings.TaxMode == TaxOptions.Home_State_Only || settings.TaxMode == TaxOptions.Standard_Rate)
            {
                txtTaxRate.Text = settings.TaxRate.ToString();
            }

            // Each branch sets which inputs can be used in the chosen mode; only the Tax_Tables
            // branch shows the state picker and the grid, and binds the grid data.
            if (ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.No_Tax.ToString()))
            {
                ddlTaxTableState.Visible = false;
                txtTaxRate.Enabled = false;
                // No_Tax shows a fixed zero rate in a disabled box.
                txtTaxRate.Text = "0.0";
                pnlTaxTable2.Visible = false;
                ddlTaxTableState.Enabled = true;
            }
            else if (ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.Home_State_Only.ToString()))
            {
                txtTaxRate.Enabled = true;
                ddlTaxTableState.Visible = false;
                ddlTaxTableState.Enabled = true;
                pnlTaxTable2.Visible = false;
            }
            else if (ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.Standard_Rate.ToString()))
            {
                txtTaxRate.Enabled = true;
                ddlTaxTableState.Visible = false;
                ddlTaxTableState.Enabled = true;
                pnlTaxTable2.Visible = false;
            }
            else
            {
                txtTaxRate.Enabled = true;
                ddlTaxTableState.Visible = true;
                pnlTaxTable2.Visible = true;
                LoadTaxTable();
            }
        }

        private void LoadTaxTable()
        {
            // Binds every state or province tax record stored for this module instance, keyed by
            // ModuleId rather than TabModuleId.
            gvTaxTable.DataSource = TaxVatController.GetAllStatesProvinceTaxes(ModuleId);
            gvTaxTable.DataBind();
        }

        private void LoadVat()
        {
            EventSettings settings = EventController.GetEventSettingsByTabModuleId(this.TabModuleId);
            txtReducedVatRate.Text = settings.ReducedVatRate.ToString();
            txtStandardVatRate.Text = settings.StandardVatRate.ToString();
            txtZeroVatRate.Text = settings.ZeroVatRate.ToString();
        }

        private void SetIfVatOrTaxApplicable()
        {
            // In VAT mode LoadTax has not run, so the options are filled here first; indexing
            // Items[0] and Items[1] below needs the four items to exist.
            if (ddlTaxOptions.Items.Count == 0) LoadTax();
            var countries = new ListController().GetListEntryInfoItems("Country");
            ListEntryInfo store_country = null;

            // Finds the country list entry whose display text equals the configured store country,
            // because the EU check needs that entry's Value. If nothing matches, store_country
            // stays null and the EU branch is skipped.
            foreach(ListEntryInfo info in countries)
            {
                if (info.Text.Equals(EventPlannerSettings.StoreCountry))
                {
                    store_country = info;
                    break;
                }
            }

            // The US and Canada checks come before the EU test, so they apply whatever the list
            // lookup found. The US offers both Home_State_Only and Tax_Tables, Canada drops
            // Home_State_Only, and any other non-EU country leaves only Standard_Rate and No_Tax
            // usable.
            if (EventPlannerSettings.IsStoreLocatedInUs)
            {
                pnlVat.Visible = false;
                pnlTax.Visible = true;
                ddlTaxOptions.Items[0].Enabled = true;
                ddlTaxOptions.Items[1].Enabled = true;
                // Clearing the hidden panel's inputs keeps values from the other mode off the
                // page.
                txtReducedVatRate.Text = "";
                txtStandardVatRate.Text = "";
                txtZeroVatRate.Text = "";
            }
            else if (EventPlannerSettings.IsStoreLocatedInCanada)
            {
                pnlVat.Visible = false;
                pnlTax.Visible = true;
                ddlTaxOptions.Items[0].Enabled = false;
                ddlTaxOptions.Items[1].Enabled = true;
                txtReducedVatRate.Text = "";
                txtStandardVatRate.Text = "";
                txtZeroVatRate.Text = "";
            }
            else if (store_country != null && TaxVatController.IsCountryInEu(store_country.Value)) // Store is in the EU
            {
                // EU stores get only the VAT panel, and the tax rate box is blanked.
                pnlVat.Visible = true;
                pnlTax.Visible = false;
                ddlTaxTableState.Visible = false;
                pnlTaxTable2.Visible = false;
                txtTaxRate.Text = "";
            }
            else
            {
                pnlVat.Visible = false;
                pnlTax.Visible = true;
                ddlTaxTableState.Visible = false;
                pnlTaxTable2.Visible = false;
                ddlTaxOptions.Items[0].Enabled = false;
                ddlTaxOptions.Items[1].Enabled = false;
                txtReducedVatRate.Text = "";
                txtStandardVatRate.Text = "";
                txtZeroVatRate.Text = "";
            }
        }

        protected void Linkbutton1_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            EventSettings oEventSettings = this.EventPlannerSettings;

            if (e.CommandName.Equals("saveTaxRate"))
            {
                decimal result;
                result = 0;
                // A rate that does not parse cancels the save without a message, except under
                // No_Tax, where the parsed value is not used.
                if (!decimal.TryParse(txtTaxRate.Text, out result) && !ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.No_Tax.ToString()))
                    return;

                if (ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.Home_State_Only.ToString()) || ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.Standard_Rate.ToString()))
                {
                    oEventSettings.TaxRate = result;
                    EventController.InsertUpdateEventSettings(oEventSettings, this.ModuleId, this.PortalId);
                }
                else if (ddlTaxOptions.SelectedItem.Text.Equals(TaxOptions.No_Tax.ToString()))
                {
                    oEventSettings.TaxRate = 0;
                    EventController.InsertUpdateEventSettings(oEventSettings, this.ModuleId, this.PortalId);
                }
                else
                {
                    // Looks up the existing record for the selected state. When exactly one
                    // matches it is updated in place; otherwise a new record is created. For
                    // example, saving 6.25 for a state whose single record holds 5 changes that
                    // same record to 6.25.
                    var temp = TaxVatController.GetAllStatesProvinceTaxes(this.ModuleId).Where(x => x.State == ddlTaxTableState.SelectedItem.Value).ToList();
                    StateProvinceTaxInfo info = null;

                    if (temp.Count == 1)
                        info = temp[0];
                    else
                        info = new StateProvinceTaxInfo();

                    info.State = ddlTaxTableState.SelectedItem.Value;
                    info.Rate = result;
                    info.ModuleId = ModuleId;
                    // The record saves itself; the event settings are not touched in this branch.
                    info.Save();
                }

                // refresh
                txtTaxRate.Text = "";
                // LoadPage re-reads the settings and rebinds the grid so the new rate appears.
                LoadPage();
            }
            else if (e.CommandName.Equals("btnSaveVAT"))
            {
                decimal reducedVATRate = 0, standardVATRate = 0, zeroVATRate = 0;
                // All three rates must parse; the OR stops at the first failure and nothing is
                // stored.
                if (!decimal.TryParse(txtReducedVatRate.Text, out reducedVATRate)
                    || !decimal.TryParse(txtStandardVatRate.Text, out standardVATRate)
                    || !decimal.TryParse(txtZeroVatRate.Text, out zeroVATRate))
                    return;

                oEventSettings.ReducedVatRate = reducedVATRate;
                oEventSettings.StandardVatRate = standardVATRate;
                oEventSettings.ZeroVatRate = zeroVATRate;

                EventController.InsertUpdateEventSettings(oEventSettings, this.ModuleId, this.PortalId);
                LoadPage();
            }
        }

        protected void gvTaxTable_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e)
        {
            // The row's command argument is expected to be the record Id; First needs a matching
            // record for this module, otherwise it throws.
            if (e.CommandName.Equals("delete"))
            {
                // delete
                var resultsForDelete = TaxVatController.GetAllStatesProvinceTaxes(this.ModuleId).Where(x => x.Id == int.Parse(e.CommandArgument.ToString())).First();
                resultsForDelete.Delete();

                // reload
                LoadTaxTable();
            }
        }

        protected void gvTaxTable_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
        {
        }

        protected void gvTaxTable_RowUpdating(object sender, System.Web.UI.WebControls.GridViewUpdateEventArgs e)
        {
        }

        protected void gvTaxTable_RowEditing(object sender, System.Web.UI.WebControls.GridViewEditEventArgs e)
        {
        }

        protected void ddlTaxOptions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Home_State_Only is the fallback when the selected text does not parse as a
            // TaxOptions name.
            TaxOptions mode = TaxOptions.Home_State_Only;

            try
            {
                mode = (TaxOptions)Enum.Parse(typeof(TaxOptions), ddlTaxOptions.SelectedItem.Text);
            }
            catch { }

            EventSettings settings = EventPlannerSettings;
            settings.TaxMode = mode;
            // The mode is saved as soon as it is selected, before any rate is entered; the rate
            // box is then cleared, and LoadTax re-reads the stored settings and refills the box
            // for the single-rate modes.
            EventController.InsertUpdateEventSettings(settings, this.ModuleId, this.PortalId);

            this.txtTaxRate.Text = "";

            // Reload
            LoadTax();
        }
    }
}
