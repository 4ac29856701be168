/*
 * Admin screen for creating, editing and deleting a module's discount coupons. Page_Load fills the
 * event filter and calls LoadPage, which rebinds the active and inactive coupon grids and resets
 * the form. The grid's edit command copies a coupon into the form and stores its id in ViewState;
 * lnkSave_Command then reloads that coupon, runs IsCouponValid, copies the form back and saves.
 * With no stored id, saving creates a new coupon instead. Every save or delete ends with LoadPage,
 * so the form always returns to a blank new-coupon state.
 */
using System;
using System.Linq;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Modules.Actions;
using DotNetNuke.Entities.Users;
using DotNetNuke.Security;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.Model;
using EventPlannerModule.BLL;
using DotNetNuke.UI.Modules;
using DotNetNuke.Services.Personalization;
using EventPlannerModule.WebControls;
using EventPlannerModule.Data;
using EventPlannerModule.Extensions;
using System.Web.UI;
using System.Web.UI.WebControls;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Services.Mail;
using Microsoft.ApplicationBlocks.Data;
using System.Data;
namespace EventPlannerModule

{
    public partial class CouponsAdmin : EventPlannerModule.Model.EventControlBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.ddlEvents.Items.Clear();
                // Index 0 is a placeholder with value -1. lnkSave_Command tests SelectedIndex > 0,
                // so this entry means no event restriction.
                this.ddlEvents.Items.Insert(0, new ListItem { Text = "-- Any Event --", Value = "-1" });
                foreach (var evnt in EventController.GetAllEvents(this.ModuleId, false, null, null, true).OrderBy(x => x.EventName).ToList())
                {
                    ddlEvents.Items.Add(new ListItem { Value = evnt.EventId.ToString(), Text = string.Format(Localization.GetString("lblEventNameAndId", this.LocalResourceFile), evnt.EventName, evnt.EventId) });
                }
                this.LoadPage();
                // These defaults come after LoadPage because LoadPage clears both date pickers.
                // Only the first load gets them: start today, expiry seven days later.
                this.calExpiryDate.SelectedDate = DateTime.Now.AddDays(7).Date;
                this.calStartDate.SelectedDate = DateTime.Now.Date;
            }
        }
        void LoadPage()
        {
            // Clearing the id means the next save creates a new coupon rather than updating the
            // one last edited.
            this.ViewState["couponId"] = null;
            // Coupons are split by CouponActive. Active ones go to gvCoupons and inactive ones to
            // gvExipredTokens, so each coupon appears in exactly one grid.
            this.gvCoupons.DataSource = Coupon.GetAllModuleCoupons(this.ModuleId).Where(x => x.CouponActive).ToList();
            this.gvCoupons.DataBind();
            this.gvExipredTokens.DataSource = Coupon.GetAllModuleCoupons(this.ModuleId).Where(x => !x.CouponActive).ToList();
            this.gvExipredTokens.DataBind();

            this.ddlEvents.ClearSelection();
            this.txtUniqueEmailDomains.Text = "";
            this.txtCouponCode.Text = "";
            this.txtDescription.Text = "";
            this.txtDiscountAmount.Text = "";
            this.txtMinSubtotal.Text = "";
            this.txtEmailAddress.Text = "";
            this.calExpiryDate.SelectedDate = null;
            this.calStartDate.SelectedDate = null;
            this.txtEventEndDate.SelectedDate = null;
            this.txtEventStartDate.SelectedDate = null;
            this.chkCanUseMultipleTimes.Checked = false;
            this.txtCouponCode.ReadOnly = false;
            this.rdPercentDiscountCoupon.Checked = this.rdMonetaryDiscount.Checked = false;
            // Both radios are cleared first, then percentage is set, so a blank form always
            // defaults to a percentage discount.
            this.rdPercentDiscountCoupon.Checked = true;
        }
        /// <summary>
        /// Returns false at the first failed rule and leaves its localized message in lblError. A
        /// true result leaves lblError empty.
        /// </summary>
        private bool IsCouponValid(Coupon coupon)
        {
            this.lblError.Text = "";
            // The uniqueness check runs only for a coupon not loaded from ViewState, which keeps
            // CouponId 0. The code box is read-only while editing, so an existing coupon's code
            // cannot change.
            if (coupon.CouponId == 0 && !Coupon.IsCouponCodeUnique(this.ModuleId, this.txtCouponCode.Text))
            {
                lblError.Text = Localization.GetString("lblCouponCodeIsNotUnique", this.LocalResourceFile);
                return false;
            }
            // The order is checked only when both dates are set. Start 10 March with expiry 3
            // March fails; an equal start and expiry pass.
            if (this.calStartDate.SelectedDate.HasValue && this.calExpiryDate.SelectedDate.HasValue)
            {
                if (this.calStartDate.SelectedDate.Value > this.calExpiryDate.SelectedDate.Value)
                {
                    lblError.Text = Localization.GetString("lblInvalidStartDate", this.LocalResourceFile);
                    return false;
                }
            }

            // The event date range must have both ends or neither. These two checks reject a range
            // with only one end filled.
            if (this.txtEventEndDate.SelectedDate.HasValue && !this.txtEventStartDate.SelectedDate.HasValue)
            {
                lblError.Text = Localization.GetString("lblInvalidEventDates", this.LocalResourceFile);
                return false;
            }
            if(!this.txtEventEndDate.SelectedDate.HasValue && this.txtEventStartDate.SelectedDate.HasValue)
            {
                lblError.Text = Localization.GetString("lblInvalidEventDates", this.LocalResourceFile);
                return false;
            }
            return true;
        }
        protected void lnkSave_Command(object sender, CommandEventArgs e)
        {
            Coupon coupon = new Coupon();
            if (this.ViewState["couponId"] != null)
                coupon = Coupon.GetCouponByCouponId(int.Parse(this.ViewState["couponId"].ToString()));
            // On failure the method returns before any field is copied. The form and the stored id
            // stay as they are, so the user can correct the input and save again.
            if (!IsCouponValid(coupon))
                return;
            coupon.CanUseMultipleTimes = this.chkCanUseMultipleTimes.Checked;

            coupon.Code = this.txtCouponCode.Text;
            coupon.Description = this.txtDescription.Text;
            decimal discount = 0.0M;
            // If the text does not parse, TryParse sets discount to 0, so "abc" is saved as a zero
            // discount.
            decimal.TryParse(this.txtDiscountAmount.Text, out discount);
            coupon.Discount = discount;

            // A blank expiry is stored as 1 January 3000. On edit, the form shows an expiry only
            // when coupon.CouponExpires is true.
            if (this.calExpiryDate.SelectedDate.HasValue)
               coupon.ExpiryDate = this.calExpiryDate.SelectedDate.Value;
            else
            coupon.ExpiryDate = new DateTime(3000,1,1);

            if (this.calStartDate.SelectedDate.HasValue) 
                coupon.StartDate = this.calStartDate.SelectedDate.Value;
            else
                coupon.StartDate = new DateTime(3000, 1, 1);
            coupon.CustomerEmailAddress = this.txtEmailAddress.Text;
            coupon.CustomerEmailDomains = this.txtUniqueEmailDomains.Text;

            // A blank minimum is stored as null, not 0. Text that fails to parse still becomes 0
            // through TryParse.
            if (string.IsNullOrEmpty(this.txtMinSubtotal.Text))
            {
                coupon.MinimumSubTotal = null;
            }
            else
            {
                decimal x = 0.0M;
                decimal.TryParse(this.txtMinSubtotal.Text, out x);
                coupon.MinimumSubTotal = x;
            }

            if (this.ddlEvents.SelectedIndex > 0)
                coupon.EventId = int.Parse(this.ddlEvents.SelectedItem.Value);
            else
                coupon.EventId = null;
            coupon.EventStartDate = this.txtEventStartDate.SelectedDate;
            coupon.EventEndDate = this.txtEventEndDate.SelectedDate;

            if (this.rdMonetaryDiscount.Checked)
                coupon.CouponType = CouponType.MonetaryDiscount;
            else
                coupon.CouponType = CouponType.PercentageDiscount;

            coupon.ModuleId = this.ModuleId;
            coupon.Save();
            // Reloading after the save clears the form and the stored id, and the grids then show
            // the saved coupon.
            this.LoadPage();
        }

        protected void gvCoupons_ItemCommand(object source, DataGridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "delete":
                    // The command argument holds the coupon id. LoadPage also drops any edit in
                    // progress, because it clears the stored id.
                    Coupon.DeleteCoupon(int.Parse(e.CommandArgument.ToString()));
                    this.LoadPage();
                    break;
                case "edit":
                    Coupon coupon = Coupon.GetCouponByCouponId(int.Parse(e.CommandArgument.ToString()));
                    if (coupon != null)
                    {
                        this.txtEventStartDate.SelectedDate = coupon.EventStartDate;
                        this.txtEventEndDate.SelectedDate = coupon.EventEndDate;
                        this.ddlEvents.ClearSelection();
                        if (coupon.EventId.HasValue)
                        {
                            // FindByValue returns null when the coupon's event is not in the list.
                            // The drop-down is then left with no explicit selection.
                            var x = this.ddlEvents.Items.FindByValue(coupon.EventId.Value.ToString());
                            if (x != null)
                                x.Selected = true;
                        }
                        this.txtCouponCode.Text = coupon.Code;
                        this.txtDescription.Text = coupon.Description;
                        // Amounts are shown rounded to two decimals, so 10.456 appears as 10.46.
                        // Saving the form without changes stores the rounded value.
                        this.txtDiscountAmount.Text = Math.Round(coupon.Discount,2).ToString();
                        if(coupon.MinimumSubTotal.HasValue)
                            this.txtMinSubtotal.Text = Math.Round(coupon.MinimumSubTotal.Value,2).ToString();
                        else
                            this.txtMinSubtotal.Text = "";
                        this.chkCanUseMultipleTimes.Checked = coupon.CanUseMultipleTimes;
                        this.rdPercentDiscountCoupon.Checked = this.rdMonetaryDiscount.Checked = false;
                        switch (coupon.CouponType)
                        {

                            case CouponType.MonetaryDiscount:
                                this.rdMonetaryDiscount.Checked = true;
                                break;
                            case CouponType.PercentageDiscount:
                                this.rdPercentDiscountCoupon.Checked = true;
                                break;
                        }
                        if (coupon.CouponExpires)
                            this.calExpiryDate.SelectedDate = coupon.ExpiryDate;

                        else
                            this.calExpiryDate.SelectedDate = null;

                        if (coupon.CouponHasStartDate)
                            this.calStartDate.SelectedDate = coupon.StartDate;

                        else
                            this.calStartDate.SelectedDate = null;

                        this.txtUniqueEmailDomains.Text = coupon.CustomerEmailDomains;
                        this.txtEmailAddress.Text = coupon.CustomerEmailAddress;
                        // The code box is locked while editing. The stored id then makes the next
                        // lnkSave_Command update this coupon instead of creating one.
                        this.txtCouponCode.ReadOnly = true;
                        this.ViewState["couponId"] = e.CommandArgument;
                    }
                    break;
            }
        }
    }
}
