/*
 * Builds and reads back an ASP.NET Web Forms registration form for one attendee of an event,
 * either the booking host or a numbered guest. LoadControl must run first: it fills the address
 * fields, chooses which panels show, binds the price tiers and sign-up questions, and stores the
 * guest number and prefill address in fields. The repeater ItemDataBound handlers build the
 * quantity pickers and per-question input controls, and ParseUserAnswers later walks those same
 * controls to collect answers. ValidateRequiredFields and IsValid check the posted form and
 * highlight missing fields. GetUserAddress and GetEventBooking then turn the form into a saved
 * address and a priced booking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetNuke.Services.Localization;
using DotNetNuke.Common.Lists;
using DotNetNuke.Entities.Users;
using System.Web.UI;
using System.Web.UI.WebControls;
using EventPlannerModule.BLL;
using System.Web.Script.Serialization;
using EventPlannerModule.Model.SignUpToEvent;
using EventPlannerModule.Model;
using EventPlannerModule.BLL.TemplateEngine;
using static EventPlannerModule.Extensions.StringHelper;

namespace EventPlannerModule
{
    public partial class RegistrationForm : Model.EventControlBase
    {
        /// <summary>
        /// if null then for the host user else for a another user.
        /// </summary>
        private Int32? guestNumber;
        /// <summary>
        /// Address used to prefill the form and serialized for the page script by UserDataToJson;
        /// it may be null, and then the prefill block in LoadControl is skipped.
        /// </summary>
        private UserAddress user;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Serializes the stored prefill address with JavaScriptSerializer; before LoadControl sets
        /// the field, or when it was given null, this yields the JSON text null.
        /// </summary>
        protected String UserDataToJson
        {
            get
            {
                return new JavaScriptSerializer().Serialize(user);
            }
        }

        /// <summary>
        /// If null then this form is for the host.  If not null this form is for a related user. Zero indicates copy mode.
        /// </summary>
        protected Boolean ShowCopyDetails
        {
            get
            {
                // True only for guest number 0; a null guest number (the host form) and any
                // positive guest number both give false.
                return guestNumber.HasValue && guestNumber == 0;
            }
        }

        /// <summary>
        /// Sets up the whole form for one attendee. Order matters: the resource file is set before
        /// any text lookup, panel visibility is decided before the guest branch hides the booking
        /// panels, and the country is selected before LocalizeRegion rebinds the region list that
        /// the saved region is then matched against. It also builds SignUpQuestionsList and binds
        /// both repeaters, which fires their ItemDataBound handlers.
        /// </summary>
        public void LoadControl(EventPlannerModule.Model.Event eventObject, UserAddress user, DateTime eventStartDate, DateTime eventEndDate, Boolean isWaitList, Int32? guestNumber = null)
        {
            // Every Localization.GetString call below reads from this resource file, so this
            // assignment has to come before the placeholder texts are fetched.
            LocalResourceFile = DotNetNuke.Common.Globals.ResolveUrl("~/desktopmodules/EventPlannerModule/app_localresources/signuptoevent.ascx.resx");

            // Each input gets the localized rf.Text string as its placeholder attribute;
            // txtMobileNumber may receive it a second time in the host branch further down.
            txtFirstName.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtSurname.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtAddress1.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtCity.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtRegion.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtZipCode.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtEmailAddress.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtMobileNumber.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            txtFixedPriceTicketQuantity.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
            // Stored in fields so ShowCopyDetails and UserDataToJson, which the markup reads later
            // in the request, see the values for this call.
            this.guestNumber = guestNumber;
            this.user = user;

            pnlCopy.Visible = ShowCopyDetails;

            // Cleared before the header template is added so that calling LoadControl more than
            // once does not stack several rendered headers.
            pnlStandardHeaderInfo.Controls.Clear();

            // The Razor header template receives an expando object with exactly these four
            // members: Event, StartDate, EndDate and IsWaitList.
            dynamic templateObject = new System.Dynamic.ExpandoObject();
            templateObject.Event = eventObject;
            templateObject.StartDate = eventStartDate;
            templateObject.EndDate = eventEndDate;
            templateObject.IsWaitList = isWaitList;
            pnlStandardHeaderInfo.Controls.Add(TemplateController.RenderRazorScript(this, TemplateController.CalculateRazorScriptPath(EventPlannerSettings.BookingHeaderTemplate), templateObject));


            // Fixed-rate events get a single quantity picker; all other events get one repeater
            // row per price tier, each priced by rpPriceTiers_ItemDataBound.
            if (eventObject.IsFixedRate)
            {
                pnlFixedPrice.Visible = true;

                // Either the drop-down or the free-text quantity box is shown, never both; the
                // same setting decides which one IsValid and GetEventBooking read back.
                ddlFixedPriceQty.Visible = base.EventPlannerSettings.UseDropDownListForQuantity;
                ddlFixedPriceQty.Items.Clear();

                // The quantity range defaults to 1 to 30. It is narrowed by this.Event from the
                // base class, not by the eventObject parameter. For example, a minimum of 2 and a
                // maximum of 5 give the items 2, 3, 4 and 5.
                Int32 min = 1;
                Int32 max = 30;

                if (this.Event != null && this.Event.MinimumNumberOfSpacesPerBooking > 0)
                    min = this.Event.MinimumNumberOfSpacesPerBooking;

                if (this.Event != null && this.Event.MaxNumberOfBookingPerPerson != null)
                    max = (Int32)this.Event.MaxNumberOfBookingPerPerson;

                // Adds one item per whole number from min to max inclusive; when max is below min,
                // for example a maximum of 0, the loop adds nothing.
                while (min <= max)
                {
                    ddlFixedPriceQty.Items.Add(min.ToString());
                    min++;
                }

                // Guarantees at least one choice, so that IsValid and GetEventBooking can read
                // SelectedItem.Text even when the configured range is empty.
                if (ddlFixedPriceQty.Items.Count == 0)
                    ddlFixedPriceQty.Items.Add("1");

                txtFixedPriceTicketQuantity.Visible = !base.EventPlannerSettings.UseDropDownListForQuantity;
            }
            else
            {
                // Binding the tiers raises rpPriceTiers_ItemDataBound for each tier, which builds
                // that tier's quantity controls and its price label.
                pnlPriceTiers.Visible = true;
                rpPriceTiers.DataSource = eventObject.PriceTiers;
                rpPriceTiers.DataBind();
            }

            pnlTermsAndConditions.Visible = EventPlannerSettings.MustAgreeToTermsAndConditions;

            pnlAdditionalInformation.Visible = EventPlannerSettings.RequestAdditionalInformation;

            // A guest form shows attendee details only. All booking-level panels are hidden,
            // including pnlFixedPrice and pnlPriceTiers, which were made visible above, and the
            // field panels follow the Additional* settings instead of the host's Request*
            // settings.
            if (guestNumber.HasValue)
            {
                pnlStandardHeaderInfo.Visible = pnlTicketHeader.Visible = pnlPriceTiers.Visible = pnlFixedPrice.Visible = pnlAdditionalInformation.Visible = pnlTermsAndConditions.Visible = false;
                // The label number is one more than the guest number, so guest 0 is shown as
                // attendee 1 and guest 2 as attendee 3.
                lblBillingAddress.Text = string.Format(Localization.GetString("lblAdditionalAttendee", this.LocalResourceFile), guestNumber.Value + 1).ToString();

                pnlCompanyName.Visible = EventPlannerSettings.AdditionalRequstCompanyName;
                pnlFaxNumber.Visible = EventPlannerSettings.AdditionalRequestFax;
                pnlMobileNumber.Visible = EventPlannerSettings.AdditionalRequestMobile;
                pnlAddress1.Visible = EventPlannerSettings.AdditionalRequestAddress1;
                pnlAddress2.Visible = EventPlannerSettings.AdditionalRequestAddress2;
                pnlCity.Visible = EventPlannerSettings.AdditionalRequestCity;
                pnlCountry.Visible = EventPlannerSettings.AdditionalRequestCountry;
                pnlRegion.Visible = EventPlannerSettings.AdditionalRequestRegion;
                pnlTelephone.Visible = EventPlannerSettings.AdditionalRequestTelephone;
                pnlZipcode.Visible = EventPlannerSettings.AdditionalRequestZipcode;
                pnlTitle.Visible = EventPlannerSettings.AdditionalRequestTitle;
                pnlEmailAddress.Visible = EventPlannerSettings.AdditionalRequestEmail;
            }
            else
            {
                // The host form uses the billing caption and the host Request* settings. Email is
                // always shown because ValidateRequiredFields checks it only while its panel is
                // visible, and the uniqueness checks need it.
                lblBillingAddress.Text = Localization.GetString("lblBillingInformation", this.LocalResourceFile);

                pnlCompanyName.Visible = EventPlannerSettings.RequestCompanyName;
                pnlFaxNumber.Visible = EventPlannerSettings.RequestFaxNumber;
                pnlMobileNumber.Visible = EventPlannerSettings.RequestMobilePhone;
                pnlAddress1.Visible = EventPlannerSettings.RequestAddress1;
                pnlAddress2.Visible = EventPlannerSettings.RequestAddress2;
                pnlCity.Visible = EventPlannerSettings.RequestCity;
                pnlCountry.Visible = EventPlannerSettings.RequestCountry;
                pnlRegion.Visible = EventPlannerSettings.RequestRegion;
                pnlTelephone.Visible = EventPlannerSettings.RequestTelephone;
                pnlZipcode.Visible = EventPlannerSettings.RequestZipcode;
                pnlTitle.Visible = EventPlannerSettings.RequestTitle;
                pnlEmailAddress.Visible = true;

                //if Burst SMS keys are configured in the settings show the mobile number
                if (!string.IsNullOrEmpty(EventPlannerSettings.BurstSmsSecretKey) && !string.IsNullOrEmpty(EventPlannerSettings.BurstSmsApiKey))
                {
                    // When both SMS keys are set, the mobile number panel is forced visible
                    // whatever RequestMobilePhone says, and ValidateRequiredFields then makes the
                    // mobile number mandatory.
                    pnlMobileNumber.Visible = true;
                    txtMobileNumber.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
                }
            }

            // The country drop-down is bound from the platform's Country list entries; the
            // selection is cleared so that only the prefill or the default-country logic below
            // chooses an item.
            var listController = new ListController();
            var dnnCountries = (from ListEntryInfo c
                            in listController.GetListEntryInfoItems("Country").Cast<DotNetNuke.Common.Lists.ListEntryInfo>()
                                select c).ToList();
            ddlCountry.DataSource = dnnCountries;
            ddlCountry.DataBind();
            ddlCountry.ClearSelection();

            // These flags record whether the prefill address supplied a usable country and region,
            // and so decide whether the default-country and default-region fallbacks below run.
            bool countryPresent = false;
            bool regionPresent = false;

            if (user != null)
            {
                // The title match ignores case by lower-casing both sides, and stops at the first
                // matching item; a title that matches no item leaves the selection empty.
                ddlTitle.ClearSelection();
                if (!String.IsNullOrEmpty(user.Title))
                {
                    foreach (ListItem i in ddlTitle.Items)
                    {
                        if (i.Text.ToLower() == user.Title.ToLower())
                        {
                            i.Selected = true;
                            break;
                        }
                    }
                }
                // Copies the saved address into the text boxes; null properties simply leave the
                // boxes empty.
                txtAddress1.Text = user.Address1;
                txtAddress2.Text = user.Address2;
                txtCity.Text = user.City;
                txtEmailAddress.Text = user.EmailAddress;
                txtFirstName.Text = user.FirstName;
                txtSurname.Text = user.Surname;
                txtTelephoneNumber.Text = user.Phone;
                txtZipCode.Text = user.PostCode;
                txtCompanyName.Text = user.CompanyName;

                //As a sub register we do not need to highlight the host users details auto-popoluated.
                if (guestNumber.HasValue && guestNumber == 0)
                {
                    // In copy mode only the text boxes are blanked; the title, country and region
                    // chosen from the same address above and below are still restored.
                    txtAddress1.Text =
                    txtAddress2.Text =
                    txtCity.Text =
                    txtEmailAddress.Text =
                    txtFirstName.Text =
                    txtSurname.Text =
                    txtTelephoneNumber.Text =
                    txtZipCode.Text =
                    txtCompanyName.Text = String.Empty;
                }

                //ensure dropdown previous values are restored
                ListItem item = ddlCountry.Items.FindByText(user.Country);
                // Matching is by display text, so a stored country counts as present only if its
                // exact text appears in the list.
                if (item != null)
                {
                    item.Selected = countryPresent = true;
                }

                // Runs after the country is selected because it reads ddlCountry.SelectedItem and
                // rebinds ddlRegion, and the region lookup on the next lines searches that freshly
                // bound list.
                this.LocalizeRegion();

                item = ddlRegion.Items.FindByText(user.Region);
                if (item != null)
                {
                    item.Selected = regionPresent = true;
                }
                else
                {
                    // A region that is not in the list, or a country with no list, goes into the
                    // free-text box; it counts as present only when it is non-empty.
                    this.txtRegion.Text = user.Region;
                    regionPresent = !String.IsNullOrEmpty(user.Region);
                }
            }

            // Without a matched stored country, the configured default country is selected by text
            // and the region controls are rebuilt to suit it.
            if (!countryPresent)
            {
                ddlCountry.ClearSelection();
                ListItem item = ddlCountry.Items.FindByText(EventPlannerSettings.DefaultCountry);
                if (item != null)
                    item.Selected = true;
                this.LocalizeRegion(); //trigger state code load
            }

            if (!regionPresent)
            {
                ddlRegion.ClearSelection();
                // This branch tests the configured default country, not the country currently
                // selected. For the United States and Canada the default region is picked from the
                // drop-down; otherwise it is written into the text box.
                if (EventPlannerSettings.IsDefaultCountryInUSA)
                {
                    //set default state
                    ListItem item = ddlRegion.Items.FindByText(EventPlannerSettings.DefaultRegion);
                    if (item != null)
                        item.Selected = true;
                }
                else if (EventPlannerSettings.IsDefaultCountryCanada)
                {
                    //set default state
                    ListItem item = ddlRegion.Items.FindByText(EventPlannerSettings.DefaultRegion);
                    if (item != null)
                        item.Selected = true;
                }
                else
                {
                    // Puts the default region into the free-text box.
                    this.txtRegion.Text = EventPlannerSettings.DefaultRegion;
                }
            }

            // Questions are filtered by AskQuestionToId: 0 is kept for both forms, 1 only for the
            // host form and 2 only for guest forms, so for example a question with 2 never appears
            // on the host form.
            var questions = eventObject.SignUpQuestions(true, true);

            // load sub-register questions the user should to sub register questions or both.
            if (guestNumber != null)
                questions = questions.Where(x => x.AskQuestionToId == 0 || x.AskQuestionToId == 2).ToList();
            else
                questions = questions.Where(x => x.AskQuestionToId == 0 || x.AskQuestionToId == 1).ToList();

            // create our object to pass to JS for auto-population of the form
            var listOfQuestions = new List<SignUpQuestionDto>();
            // Builds the plain data list handed to the page script, holding each question's id,
            // name, mandatory flag and options in SortOrder order.
            foreach (var question in questions)
            {
                var possibleAnswers = new List<SignUpQuestionAnswerDto>();
                foreach (var option in question.QuestionOptions.OrderBy(x => x.SortOrder))
                {
                    // A missing linked question is sent as -1 rather than null, so the script
                    // always receives an integer.
                    possibleAnswers.Add(
                        new SignUpQuestionAnswerDto
                        {
                            Answer = option.Name,
                            AnswerId = option.SignUpQuestionOptionId,
                            LinkedQuestionId = option.LinkedQuestionId ?? -1
                        });
                }

                // add this question
                listOfQuestions.Add(
                    new SignUpQuestionDto
                    {
                        PossibleAnswers = possibleAnswers.ToArray(),
                        QuestionId = question.SignUpQuestionId,
                        QuestionName = question.QuestionName,
                        Mandatory = question.IsRequired,
                    });
            }

            // Kept in a property so the markup can write it into the page after LoadControl has
            // run.
            SignUpQuestionsList = new JavaScriptSerializer().Serialize(listOfQuestions);

            // The question repeater is hidden when the filter leaves no questions; binding still
            // runs, which clears any earlier rows.
            rpSignUpQuestions.Visible = questions.Count() > 0;
            rpSignUpQuestions.DataSource = questions;
            rpSignUpQuestions.DataBind();
        }



        /// <summary>
        /// Builds the quantity picker and price text for one tier row. It uses the same min/max
        /// range rules as the fixed-price picker in LoadControl, but reads this.Event rather than
        /// the bound event.
        /// </summary>
        protected void rpPriceTiers_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no tier data, so only data rows are handled.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var ddlQty = (DropDownList)e.Item.FindControl("ddlQty");
                ddlQty.Items.Clear();

                Int32 min = 1;
                Int32 max = 30;

                if (this.Event != null && this.Event.MinimumNumberOfSpacesPerBooking > 0)
                    min = this.Event.MinimumNumberOfSpacesPerBooking;

                if (this.Event != null && this.Event.MaxNumberOfBookingPerPerson != null)
                    max = (Int32)this.Event.MaxNumberOfBookingPerPerson;

                while (min <= max)
                {
                    ddlQty.Items.Add(min.ToString());
                    min++;
                }


                // In drop-down mode a leading 0 lets a tier be skipped; GetEventBooking skips zero
                // rows and IsValid adds 0 for them. With the default range the choices become 0, 1
                // through 30.
                if (base.EventPlannerSettings.UseDropDownListForQuantity)
                    ddlQty.Items.Insert(0, "0");
                var txtQty = (TextBox)e.Item.FindControl("txtQty");

                txtQty.Visible = !base.EventPlannerSettings.UseDropDownListForQuantity;
                ddlQty.Visible = base.EventPlannerSettings.UseDropDownListForQuantity;

                EventPriceTier vp = (EventPriceTier)e.Item.DataItem;
                // Both quantity controls carry the tier's PriceId, so GetEventBooking can look the
                // tier up again whichever control is visible.
                txtQty.Attributes["data-id"] = ddlQty.Attributes["data-id"] = vp.PriceId.ToString();
                var lblCostPerPlace = (Label)e.Item.FindControl("lblCostPerPlace");

                // A null additional-attendee price gives the plain per-place text. Otherwise
                // ReduceAll picks between the two discount texts, each formatted with the base
                // price, the additional price and QtyRequired, all shown as currency in the
                // configured format.
                if (vp.AdditionalAttendeeCostPerPlace == null)
                    lblCostPerPlace.Text = String.Format(Localization.GetString("lblCost", this.LocalResourceFile), vp.CostPerPlace.ToString("C", base.EventPlannerSettings.LocalFormat));
                else if (!vp.ReduceAll)
                    lblCostPerPlace.Text = String.Format(Localization.GetString("lblQtyDiscountCost", this.LocalResourceFile), vp.CostPerPlace.ToString("C", base.EventPlannerSettings.LocalFormat), ((Decimal)vp.AdditionalAttendeeCostPerPlace).ToString("C", base.EventPlannerSettings.LocalFormat), vp.QtyRequired);
                else
                    lblCostPerPlace.Text = String.Format(Localization.GetString("lblQtyDiscountBandReduceAll", this.LocalResourceFile), vp.CostPerPlace.ToString("C", base.EventPlannerSettings.LocalFormat), ((Decimal)vp.AdditionalAttendeeCostPerPlace).ToString("C", base.EventPlannerSettings.LocalFormat), vp.QtyRequired);


                // The expiry note is appended only when both expiry values are set. The date is
                // formatted with the event's PartDateFormatString, and a new Event's default is
                // used when this.Event is null.
                if (vp.DateBandExpires != null && vp.ExpiresNumberOfDaysBeforeEventsStarts != null)
                    lblCostPerPlace.Text += String.Format(Localization.GetString("lblPriceBandExpires", this.LocalResourceFile), ((DateTime)vp.DateBandExpires).ToString((this.Event ?? new EventPlannerModule.Model.Event()).PartDateFormatString, System.Globalization.CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// JSON array of the visible sign-up questions, filled in by LoadControl.
        /// </summary>
        protected String SignUpQuestionsList { get; set; }

        /// <summary>
        /// Creates the input controls for one sign-up question inside the row's placeholder. The
        /// IDs, CssClass values and data-id attributes set here are what ParseUserAnswers later
        /// reads to map controls back to options and to clear or set the required-field highlight.
        /// </summary>
        protected void rpSignUpQuestions_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                var question = (EventSignUpQuestion)e.Item.DataItem;
                var lblQuestionName = (Label)e.Item.FindControl("lblQuestionName");
                lblQuestionName.Text = question.QuestionName;

                //create our options.
                var plcControls = (PlaceHolder)e.Item.FindControl("plcControls");
                // Cleared first so that binding the same row again does not duplicate its
                // controls.
                plcControls.Controls.Clear();

                switch (question.ControlType)
                {
                    case "TextArea":
                    case "TextBox":
                        // A text question renders only when it has exactly one option; with zero
                        // or several options the placeholder stays empty and the question cannot
                        // be answered.
                        if (question.QuestionOptions.Count() == 1)
                        {
                            var tb = new TextBox()
                            {
                                CssClass = string.Format("form-control SignUpQuestion{0}", question.SignUpQuestionId),
                                ID = string.Format("selmeZaEventSignUpOptionId{0}", question.QuestionOptions[0].SignUpQuestionOptionId)
                            };
                            // The data-id holds the option id that ParseUserAnswers parses to
                            // record the answer and its price adjustment.
                            tb.Attributes.Add("data-id", question.QuestionOptions[0].SignUpQuestionOptionId.ToString());
                            if (question.IsRequired)
                                tb.Attributes.Add("placeholder", Localization.GetString("rf.Text", this.LocalResourceFile));
                            // A text area is the same TextBox switched to multi-line mode, so
                            // ParseUserAnswers treats both kinds alike.
                            if (question.ControlType == "TextArea")
                            {
                                tb.TextMode = TextBoxMode.MultiLine;
                                tb.CssClass = string.Format("form-control SignUpQuestion{0}", question.SignUpQuestionId);
                            }

                            plcControls.Controls.Add(tb);
                            // A price note is added only for a positive adjustment; zero and
                            // negative adjustments show no label.
                            if (question.QuestionOptions[0].PriceAdjustment > decimal.Zero)
                            {
                                var lbl = new Label
                                {
                                    Text = question.QuestionOptions[0].PriceAdjustmentToString(EventPlannerSettings)
                                };
                                plcControls.Controls.Add(lbl);
                            }
                        }
                        break;
                    case "RadioButton":
                        // Sharing one GroupName per question makes the options mutually exclusive.
                        // When the question is required and has DefaultSelectOption, only the
                        // first option is pre-checked, and the flag stops any later option from
                        // being checked.
                        var defaultSelected = true;
                        foreach (var option in question.QuestionOptions)
                        {
                            var rb = new RadioButton()
                            {
                                ID = string.Format("selmeZaEventSignUpOptionId{0}", option.SignUpQuestionOptionId),
                                GroupName = string.Format("selmeZaEventSignUpOptionId{0}", question.SignUpQuestionId),
                                Text = option.OptionDisplayName(EventPlannerSettings),
                                CssClass = string.Format("epmMarginRight SignUpQuestion{0}", question.SignUpQuestionId)
                            };
                            rb.Attributes.Add("data-id", option.SignUpQuestionOptionId.ToString());
                            if (defaultSelected && question.IsRequired && question.DefaultSelectOption)
                            {
                                rb.Checked = true;
                                defaultSelected = false;
                            }
                            plcControls.Controls.Add(rb);
                        }
                        break;
                    case "DropDownList":
                        var ccDdl = new DropDownList();
                        ccDdl.CssClass = string.Format("form-control SignUpQuestion{0}", question.SignUpQuestionId);
                        // A placeholder item goes first unless the question is both required and
                        // pre-selecting; ParseUserAnswers treats index 0 as no answer only in the
                        // cases where such a placeholder can be present.
                        if (!question.IsRequired || !question.DefaultSelectOption)
                            ccDdl.Items.Insert(0, Localization.GetString("lblPleaseSelect", this.LocalResourceFile));
                        foreach (var option in question.QuestionOptions)
                        {
                            ccDdl.Items.Add(new ListItem(option.OptionDisplayName(EventPlannerSettings), option.SignUpQuestionOptionId.ToString()));
                        }
                        plcControls.Controls.Add(ccDdl);
                        break;
                    case "DateSelection":
                        // The date container carries the first option's id in data-id, and
                        // ParseUserAnswers recognises it as a Panel. The three drop-downs are told
                        // apart by their IDs ddlDay, ddlMonth and ddlYear.
                        var pnl = new Panel();
                        pnl.Attributes.Add("data-id", question.QuestionOptions[0].SignUpQuestionOptionId.ToString());
                        pnl.CssClass = "pnlDateSelectionContainer";

                        //day
                        var ddlDay = new DropDownList();
                        ddlDay.CssClass = "form-control";
                        ddlDay.ID = "ddlDay";
                        if (!question.IsRequired || !question.DefaultSelectOption)
                            ddlDay.Items.Insert(0, Localization.GetString("lblPleaseSelect", this.LocalResourceFile));
                        // Offers days 1 to 31 for every month; impossible dates such as 31
                        // February are rejected later, when ParseUserAnswers builds the DateTime.
                        for (var day = 1; day < 32; day++)
                            ddlDay.Items.Add(new ListItem() { Text = day.ToString(), Value = day.ToString() });
                        pnl.Controls.Add(ddlDay);

                        //month
                        var ddlMonth = new DropDownList();
                        ddlMonth.CssClass = "form-control";
                        ddlMonth.ID = "ddlMonth";
                        if (!question.IsRequired || !question.DefaultSelectOption)
                            ddlMonth.Items.Insert(0, Localization.GetString("lblPleaseSelect", this.LocalResourceFile));
                        // Month names are fixed English text, while the item values are the month
                        // numbers 1 to 12 that ParseUserAnswers reads.
                        var monthNames = new string[] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
                        var i = 1;
                        foreach (var monthName in monthNames)
                        {
                            ddlMonth.Items.Add(new ListItem() { Text = monthName.ToString(), Value = i.ToString() });
                            i++;
                        }
                        pnl.Controls.Add(ddlMonth);

                        var ddlYear = new DropDownList();
                        ddlYear.CssClass = "form-control";
                        ddlYear.ID = "ddlYear";
                        if (!question.IsRequired || !question.DefaultSelectOption)
                            ddlYear.Items.Insert(0, Localization.GetString("lblPleaseSelect", this.LocalResourceFile));
                        // Years count down from the current server year until the list holds 100
                        // items. The count includes any placeholder, so with a placeholder the
                        // list covers 99 years, from the current year back to the current year
                        // minus 98.
                        var year = DateTime.Now.Year;
                        while (ddlYear.Items.Count < 100)
                        {
                            ddlYear.Items.Add(new ListItem() { Text = year.ToString(), Value = year.ToString() });
                            year--;
                        }
                        pnl.Controls.Add(ddlYear);

                        // An empty panel carrying the question's CSS class is added after the
                        // three drop-downs inside the date container.
                        pnl.Controls.Add(new Panel() { CssClass = string.Format("dateSelectorClear SignUpQuestion{0}", question.SignUpQuestionId) });

                        plcControls.Controls.Add(pnl);
                        break;
                    // Each option is an independent check box, so several options of one question
                    // can be recorded as answers.
                    case "CheckBox":
                        foreach (var option in question.QuestionOptions)
                        {
                            var cb = new CheckBox()
                            {
                                ID = string.Format("selmeZaEventSignUpOptionId{0}", option.SignUpQuestionOptionId),
                                Text = option.OptionDisplayName(EventPlannerSettings),
                                CssClass = string.Format("epmMarginRight SignUpQuestion{0}", question.SignUpQuestionId)
                            };
                            cb.Attributes.Add("data-id", option.SignUpQuestionOptionId.ToString());
                            plcControls.Controls.Add(cb);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks the question repeater and reads every generated control into answer objects. On
        /// each pass it resets each control's CSS class and re-applies the required-field class
        /// where input is missing. Problems are not returned one by one: any missing required input
        /// or date error raises an exception carrying a localized message, which
        /// ValidateRequiredFields and IsValid catch. GetEventBooking calls it without a catch.
        /// </summary>
        public List<SignUpQuestionInfo> ParseUserAnswers(EventPlannerModule.Model.Event eventObject)
        {
            var answers = new List<SignUpQuestionInfo>();
            var dataInputOkay = true;

            // The event's questions are reloaded so that each repeater row can be matched to its
            // question by id.
            var questions = eventObject.SignUpQuestions(true, true);

            //loop through our sign up questions
            foreach (RepeaterItem item in rpSignUpQuestions.Items)
            {
                var lblQuestionId = (Label)item.FindControl("lblQuestionId");

                // The row's hidden label holds the question id. int.Parse throws on non-numeric
                // text, and a question id with no match leaves question null, which fails on the
                // next line.
                EventSignUpQuestion question = questions.SingleOrDefault(x => x.SignUpQuestionId.Equals(int.Parse(lblQuestionId.Text)));

                // Receives the answers gathered from earlier rows, so whether a question must be
                // answered can depend on the order of the repeater items.
                bool isRequired = question.DoesQuestionNeedToBeAnswered(answers, questions);

                var ans = new SignUpQuestionInfo
                {
                    EventSignUpQuestionId = question.SignUpQuestionId,
                    QuestionName = question.QuestionName
                };
                var plc = (PlaceHolder)item.FindControl("plcControls");

                // Collects unchecked radio buttons and check boxes so that, when the question ends
                // with no answer and is required, all of its choices can be highlighted together.
                var radioButtons = new List<Control>();

                //loop through the question controls
                foreach (Control c in plc.Controls)
                {
                    // Each control's class is set back to its plain value before testing, so a
                    // highlight from an earlier call is removed once the input is valid.
                    if (c is TextBox)
                    {
                        //check user completed field
                        var tc = (TextBox)c;
                        tc.CssClass = string.Format("form-control SignUpQuestion{0}", question.SignUpQuestionId);
                        // Empty required text marks the form invalid, empty optional text is
                        // skipped, and any non-empty text is stored as typed with the option id
                        // taken from data-id.
                        if (String.IsNullOrEmpty(tc.Text) && isRequired)
                        {
                            dataInputOkay = false;
                            tc.CssClass = string.Format("form-control selmeZaCompleteRequiredField SignUpQuestion{0}", question.SignUpQuestionId);

                        }
                        else if (!String.IsNullOrEmpty(tc.Text))
                        {
                            var optionId = int.Parse(tc.Attributes["data-id"]);
                            //if data ok add
                            var questionOption = new EventSignUpQuestionOptionInfo
                            {
                                UserSelectedValue = tc.Text,
                                EventSignUpQuestionOptionId = optionId,
                                PriceAdjustment = GetPriceAdjustment(question, optionId),
                            };

                            ans.Answers.Add(questionOption);
                        }
                    }
                    else if (c is DropDownList)
                    {
                        var ddl = (DropDownList)c;
                        ddl.CssClass = string.Format("form-control SignUpQuestion{0}", question.SignUpQuestionId);

                        // Index 0 means no answer only when no pre-selection is configured. For a
                        // required question with DefaultSelectOption set, index 0 is a real option
                        // and falls through to be stored as the answer.
                        if (ddl.SelectedIndex == 0 && isRequired && !question.DefaultSelectOption)
                        {
                            dataInputOkay = false;
                            ddl.CssClass = string.Format("form-control selmeZaCompleteRequiredField SignUpQuestion{0}", question.SignUpQuestionId);
                        }
                        else if (!isRequired && ddl.SelectedIndex == 0)
                        {
                        }
                        else
                        {
                            var optionId = int.Parse(ddl.SelectedItem.Value);

                            var questionOption = new EventSignUpQuestionOptionInfo
                            {
                                UserSelectedValue = GetOptionNameSelected(question, int.Parse(ddl.SelectedItem.Value)),
                                EventSignUpQuestionOptionId = int.Parse(ddl.SelectedItem.Value),
                                PriceAdjustment = GetPriceAdjustment(question, optionId)
                            };

                            ans.Answers.Add(questionOption);
                        }
                    }
                    else if (c is RadioButton)
                    {
                        // Radio buttons are tested before check boxes because in Web Forms
                        // RadioButton derives from CheckBox, so the check box branch below would
                        // otherwise catch them too.
                        var rb = (RadioButton)c;
                        rb.CssClass = string.Format("epmMarginRight SignUpQuestion{0}", question.SignUpQuestionId);
                        var optionId = int.Parse(rb.Attributes["data-id"]);

                        if (rb.Checked)
                        {
                            var questionOption = new EventSignUpQuestionOptionInfo
                            {
                                UserSelectedValue = GetOptionNameSelected(question, optionId),
                                EventSignUpQuestionOptionId = optionId,
                                PriceAdjustment = GetPriceAdjustment(question, optionId)
                            };

                            ans.Answers.Add(questionOption);
                        }
                        else
                        {
                            radioButtons.Add(rb);
                        }
                    }
                    else if (c is CheckBox)
                    {
                        // Reached only for genuine check boxes. Checked ones become answers;
                        // unchecked ones join the same list as unchecked radios for the highlight
                        // step.
                        var cc = (CheckBox)c;
                        cc.CssClass = string.Format("epmMarginRight SignUpQuestion{0}", question.SignUpQuestionId);
                        var optionId = int.Parse(cc.Attributes["data-id"]);

                        if (cc.Checked)
                        {
                            var questionOption = new EventSignUpQuestionOptionInfo
                            {
                                UserSelectedValue = GetOptionNameSelected(question, optionId),
                                EventSignUpQuestionOptionId = optionId,
                                PriceAdjustment = GetPriceAdjustment(question, optionId)
                            };

                            ans.Answers.Add(questionOption);
                        }
                        else
                        {
                            radioButtons.Add(cc);
                        }
                    }
                    else if (c is Panel)
                    {
                        //a control we render in the DatePicker
                        var pnl = (Panel)c;
                        // The date parts stay null until their drop-down has a real selection; a
                        // date answer is recorded only when all three parts are set.
                        int? day = null;
                        int? month = null;
                        int? year = null;
                        foreach (var panelControl in pnl.Controls)
                        {
                            if (panelControl is DropDownList)
                            {
                                var ddl = (DropDownList)panelControl;
                                ddl.CssClass = "form-control";
                                // Each of the three date drop-downs is checked on its own; one
                                // missing required part marks the form invalid but does not stop
                                // the others being read.
                                if (isRequired && ddl.SelectedIndex == 0 && !question.DefaultSelectOption)
                                {
                                    dataInputOkay = false;
                                    ddl.CssClass = "form-control selmeZaCompleteRequiredField";
                                }
                                else if (!isRequired && ddl.SelectedIndex == 0)
                                {
                                    //ignore
                                }
                                else
                                {
                                    if (ddl.ID == "ddlDay")
                                        day = int.Parse(ddl.SelectedItem.Value);
                                    else if (ddl.ID == "ddlMonth")
                                        month = int.Parse(ddl.SelectedItem.Value);
                                    else if (ddl.ID == "ddlYear")
                                        year = int.Parse(ddl.SelectedItem.Value);
                                }
                            }
                        }
                        //if all valid parse date
                        if (month != null && day != null && year != null)
                        {
                            DateTime? d = null;
                            try
                            {
                                // The DateTime constructor throws for day and month pairs that do
                                // not exist, for example day 31 with month 2, and that is turned
                                // into a localized invalid-date message that names the question.
                                d = new DateTime((int)year, (int)month, (int)day);
                            }
                            catch
                            {
                                throw new Exception(String.Format(Localization.GetString("lblInvalidDate", this.LocalResourceFile), question.QuestionName));
                            }

                            // The date is stored as text using the event's AllDayFormatString and
                            // the current culture, with the container's option id and that
                            // option's price adjustment.
                            var optionId = int.Parse(pnl.Attributes["data-id"]);
                            //add
                            var questionOption = new EventSignUpQuestionOptionInfo
                            {
                                UserSelectedValue = ((DateTime)d).ToString(eventObject.AllDayFormatString, System.Globalization.CultureInfo.CurrentCulture),
                                EventSignUpQuestionOptionId = optionId,
                                PriceAdjustment = GetPriceAdjustment(question, optionId)
                            };

                            ans.Answers.Add(questionOption);
                        }
                    }
                }

                // A question with at least one answer is kept. With none, a required question that
                // has unchecked radios or check boxes gets them all highlighted and marks the form
                // invalid; the single & evaluates both sides, which gives the same result here.
                if (ans.Answers.Count() > 0)
                    answers.Add(ans);
                else if (radioButtons.Count() > 0 & isRequired)
                {
                    foreach (var c in radioButtons)
                    {
                        if (c is RadioButton)
                        {
                            var rb = (RadioButton)c;
                            rb.CssClass = string.Format("epmMarginRight selmeZaCompleteRequiredFieldRadio SignUpQuestion{0}", question.SignUpQuestionId);
                        }
                        else if (c is CheckBox)
                        {
                            var cb = (CheckBox)c;
                            cb.CssClass = string.Format("epmMarginRight selmeZaCompleteRequiredFieldCheckbox SignUpQuestion{0}", question.SignUpQuestionId);
                        }
                    }
                    dataInputOkay = false;
                }
            }

            // One exception is raised after every row has been visited, so all missing fields are
            // highlighted in a single pass.
            if (!dataInputOkay)
                throw new Exception(Localization.GetString("lblCompletedAllFields", this.LocalResourceFile));

            return answers;
        }

        /// <summary>
        /// Looks up the selected option's price adjustment by id. SingleOrDefault throws when two
        /// options share the id, and an id with no match yields null, so the property access
        /// throws.
        /// </summary>
        private Decimal GetPriceAdjustment(EventSignUpQuestion question, Int32 selectedOptionId)
        {
            return question.QuestionOptions.SingleOrDefault(x => x.SignUpQuestionOptionId.Equals(selectedOptionId)).PriceAdjustment;
        }

        /// <summary>
        /// Returns the selected option's stored Name, so drop-down, radio and check box answers
        /// record the option name rather than the display text shown on screen.
        /// </summary>
        private String GetOptionNameSelected(EventSignUpQuestion question, Int32 selectedOptionId)
        {
            return question.QuestionOptions.SingleOrDefault(x => x.SignUpQuestionOptionId.Equals(selectedOptionId)).Name;
        }

        /// <summary>
        /// Postback handler for the country drop-down; it swaps the region input to suit the newly
        /// chosen country.
        /// </summary>
        protected void ddlCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocalizeRegion();
        }

        /// <summary>
        /// Chooses between the region drop-down and the free-text box from the selected country's
        /// display text. The United States gets the state list and Canada the provincial list, and
        /// any other country gets the text box. ValidateRequiredFields and GetUserAddress both
        /// follow whichever control is visible.
        /// </summary>
        private void LocalizeRegion()
        {
            ddlRegion.ClearSelection();

            // The United States test ignores case under the current culture, while the Canada test
            // below is an exact, case-sensitive match.
            if (ddlCountry.SelectedItem.Text.Equals("united states", StringComparison.CurrentCultureIgnoreCase))
            {
                ddlRegion.DataSource = EventPlannerModule.BLL.Utility.GetUsaStates();
                ddlRegion.DataBind();
                ddlRegion.ClearSelection();
                ddlRegion.Visible = true;
                txtRegion.Visible = false;
            }
            else if (ddlCountry.SelectedItem.Text == "Canada")
            {
                ddlRegion.DataSource = EventPlannerModule.BLL.Utility.GetCanadianStates();
                ddlRegion.DataBind();
                ddlRegion.ClearSelection();
                ddlRegion.Visible = true;
                txtRegion.Visible = false;
            }
            else
            {
                // For other countries the drop-down is only hidden and keeps any items bound
                // earlier; GetUserAddress reads the text box instead while the drop-down stays
                // hidden.
                ddlRegion.Visible = false;
                txtRegion.Visible = true;
            }
        }

        /// <summary>
        /// Checks the address fields and the sign-up answers, highlighting each failing input, then
        /// checks whether the email may register. The out error holds the first applicable message:
        /// incomplete fields come before email eligibility, which comes before the
        /// duplicate-registration check. It returns false whenever error is set.
        /// </summary>
        public bool ValidateRequiredFields(EventPlannerModule.Model.Event eventObject, out String error)
        {
            error = "";
            var requiredFieldsOkay = true;

            //-----------------------------------------------------
            // has all the required information been completed
            //-----------------------------------------------------

            if (String.IsNullOrEmpty((txtFirstName.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtFirstName.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtFirstName.CssClass = "form-control";

            if (String.IsNullOrEmpty((txtSurname.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtSurname.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtSurname.CssClass = "form-control";

            // Optional fields are required only while their panel is visible; a hidden field is
            // reset to the plain class and never blocks the form.
            if (pnlAddress1.Visible && String.IsNullOrEmpty((txtAddress1.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtAddress1.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtAddress1.CssClass = "form-control";

            if (pnlCity.Visible && String.IsNullOrEmpty((txtCity.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtCity.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtCity.CssClass = "form-control";

            // The region text is required only when the text box is the visible region input; the
            // drop-down always has a selection, so it is not checked.
            if (pnlRegion.Visible && txtRegion.Visible && String.IsNullOrEmpty((txtRegion.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtRegion.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtRegion.CssClass = "form-control";

            if (pnlZipcode.Visible && String.IsNullOrEmpty((txtZipCode.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtZipCode.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtZipCode.CssClass = "form-control";

            if (pnlMobileNumber.Visible && String.IsNullOrEmpty((txtMobileNumber.Text).Trim()))
            {
                requiredFieldsOkay = false;
                txtMobileNumber.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtMobileNumber.CssClass = "form-control";

            // email address required
            if (pnlEmailAddress.Visible && String.IsNullOrEmpty((txtEmailAddress.Text).Trim()))
            {
                // Blank and badly formed addresses get the same highlight; the format test uses
                // the IsValidEmail string extension on the trimmed text.
                requiredFieldsOkay = false;
                txtEmailAddress.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            // validate email address
            else if (pnlEmailAddress.Visible && !txtEmailAddress.Text.Trim().IsValidEmail())
            {
                requiredFieldsOkay = false;
                txtEmailAddress.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
                txtEmailAddress.CssClass = "form-control";

            // ParseUserAnswers is run for its highlighting and its pass or fail result only; its
            // message is replaced by the generic incomplete-fields text.
            try
            {
                var answers = this.ParseUserAnswers(eventObject);
            }
            catch (Exception)
            {
                requiredFieldsOkay = false;
            }

            // need to make sure email address is not already being used if the host has unchecked this feature
            if (!requiredFieldsOkay)
                error = Localization.GetString("lblCompletedAllFields", this.LocalResourceFile);
            else if (!eventObject.CanEmailRegisterForEvent(txtEmailAddress.Text))
            {
                // Reached only when every field is filled. An email that the event does not allow
                // gets the invalid message, even if the uniqueness setting is off.
                error = Localization.GetString("lblInvalid.Text", this.LocalResourceFile);
                requiredFieldsOkay = false;
            }
            else if (requiredFieldsOkay && base.EventPlannerSettings.EnsureRegistrationEmailAddressUnique)
                if (EventBooking.HasEmailAddressRegisteredForEvent(eventObject.EventId, txtEmailAddress.Text))
                {
                    // The duplicate test runs only when the setting asks for unique registration
                    // emails, and only after all earlier checks have passed.
                    error = Localization.GetString("lblAlreadyRegistered.Text", this.LocalResourceFile);
                    requiredFieldsOkay = false;
                }

            return requiredFieldsOkay;
        }

        /// <summary>
        /// Runs the full sign-up validation in a fixed order: required fields, places requested,
        /// the per-person quota, the minimum booking size, terms agreement, then space availability
        /// and the sign-up answers. A wait-list booking returns true straight after the terms
        /// check, so it skips the availability and answer checks. The first failure sets
        /// errorMessage and returns false.
        /// </summary>
        public bool IsValid(bool isWaitList, EventPlannerModule.Model.Event eventObject, DateTime startDate, out String errorMessage)
        {
            errorMessage = "";

            // A required-field failure passes its message straight through in errorMessage and
            // stops every later check.
            if (!ValidateRequiredFields(eventObject, out errorMessage))
                return false;


            //--------------------------------------
            // validate the number of spaces booked
            //--------------------------------------

            int numSpaces = 0;
            // Counts the places requested, either from the fixed-price picker or as the sum of
            // every tier row.
            if (pnlFixedPrice.Visible)
            {
                ddlFixedPriceQty.CssClass = txtFixedPriceTicketQuantity.CssClass = "form-control";


                // Drop-down text is always numeric because the items are numbers; unparsable free
                // text leaves the count at 0, which is highlighted and then rejected below.
                if (base.EventPlannerSettings.UseDropDownListForQuantity)
                    numSpaces = int.Parse(ddlFixedPriceQty.SelectedItem.Text);
                else
                    int.TryParse(txtFixedPriceTicketQuantity.Text, out numSpaces);

                if (numSpaces < 1)
                    ddlFixedPriceQty.CssClass = txtFixedPriceTicketQuantity.CssClass = "form-control selmeZaCompleteRequiredField";
            }
            else
            {
                // Every tier row is added up. For example, 2 adults and 1 child give 3 places, and
                // text rows that are empty, zero or not numeric add nothing.
                foreach (RepeaterItem item in rpPriceTiers.Items)
                {
                    var txtQty = (TextBox)item.FindControl("txtQty");
                    var ddlQty = (DropDownList)item.FindControl("ddlQty");
                    Int32 dummy = 0;

                    if (base.EventPlannerSettings.UseDropDownListForQuantity)
                    {
                        numSpaces += int.Parse(ddlQty.SelectedItem.Text);
                        continue;
                    }
                    if (int.TryParse(txtQty.Text, out dummy) && dummy > 0)
                    {
                        numSpaces += dummy;
                    }
                }

            }

            //Check to see if the user user has reached the quota.
            int alreadyBookedSpaces = numSpaces;
            // For a signed-in user, places already booked on this event for the same start date
            // are added to the new request. With a limit of 4, earlier bookings of 3 and a request
            // for 2, the total of 5 fails the maximum check.
            if (eventObject.MaxNumberOfBookingPerPerson != null && base.UserId > 0)
            {
                var bookings = EventPlannerModule.Model.SignUpToEvent.EventBooking.GetAllBookingsForEvent(eventObject.EventId, startDate);
                foreach (var booking in bookings)
                    if (booking.UserId == base.UserId)
                        alreadyBookedSpaces += booking.NumberOfPlaces;
            }

            // These checks run in order. Below 1 place fails first, then a positive minimum
            // booking size, then the per-person maximum including earlier bookings, then the terms
            // check when its panel is shown.
            if (numSpaces < 1)
            {
                errorMessage = Localization.GetString("lblInvalidNumber", this.LocalResourceFile);
                return false;
            }
            else if (eventObject.MinimumNumberOfSpacesPerBooking > 0 && numSpaces < eventObject.MinimumNumberOfSpacesPerBooking)
            {
                errorMessage = String.Format(Localization.GetString("lblMinSpaces", this.LocalResourceFile), eventObject.MinimumNumberOfSpacesPerBooking);
                return false;
            }
            else if (eventObject.MaxNumberOfBookingPerPerson != null && alreadyBookedSpaces > eventObject.MaxNumberOfBookingPerPerson)
            {
                errorMessage = String.Format(Localization.GetString("lblMaxSpaces", this.LocalResourceFile), eventObject.MaxNumberOfBookingPerPerson);
                return false;
            }
            else if (pnlTermsAndConditions.Visible && chkAgreeToTermsAndConditions.Checked == false)
            {
                errorMessage = Localization.GetString("lblMustAgreeToTermsAndConditionsError", this.LocalResourceFile);
                return false;
            }
            else if (true == isWaitList)
                return true;

            //--------------------------------------
            // check enough spaces available
            //--------------------------------------

            //assume custom setting if not found is true
            String custom = BLL.CustomSettings.CustomControlExists(BLL.SettingName.CHECKQUANTITYATSIGNUP);
            // An unset custom setting means availability is checked; any other value goes through
            // Boolean.Parse, so text other than true or false throws a FormatException.
            Boolean checkForSpaceAvailability = true;
            if (!String.IsNullOrEmpty(custom))
                checkForSpaceAvailability = Boolean.Parse(custom);

            if (checkForSpaceAvailability)
            {
                int availableSpaces = 0;
                // When there are too few places, the message reports the number of places the
                // event still has free.
                if (!eventObject.EnoughSpacesAvailable(numSpaces, startDate, out availableSpaces))
                {
                    errorMessage = String.Format(Localization.GetString("lblNotEnoughPlaces", this.LocalResourceFile), availableSpaces);
                    return false;
                }
            }

            //--------------------------------------
            // check required policy fields completed
            //--------------------------------------

            try
            {
                // The answers are parsed here again so that their own message, such as a missing
                // field or an invalid date, is returned to the caller.
                var answers = this.ParseUserAnswers(eventObject);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds an address from the visible fields only, leaving hidden fields at their defaults.
        /// First name and surname are always copied. It does not validate, so IsValid is expected
        /// to have passed first.
        /// </summary>
        public UserAddress GetUserAddress()
        {
            // The region comes from the drop-down when LocalizeRegion made it visible, otherwise
            // from the text box, and it is stored only when the region panel is shown.
            var region = txtRegion.Text;
            if (ddlRegion.Visible)
                region = ddlRegion.SelectedItem.Text;

            var address = new UserAddress();

            if (this.pnlTitle.Visible)
                address.Title = ddlTitle.SelectedItem.Text;
            if (this.pnlAddress1.Visible)
                address.Address1 = txtAddress1.Text;
            if (this.pnlAddress2.Visible)
                address.Address2 = txtAddress2.Text;
            if (this.pnlCity.Visible)
                address.City = txtCity.Text;
            if (this.pnlCountry.Visible)
                address.Country = ddlCountry.SelectedItem.Text;

            if (pnlEmailAddress.Visible)
                address.EmailAddress = txtEmailAddress.Text;
            else
                address.EmailAddress = " "; // not null

            address.FirstName = txtFirstName.Text;
            if (this.pnlTelephone.Visible)
                address.Phone = txtTelephoneNumber.Text;
            if (this.pnlZipcode.Visible)
                address.PostCode = txtZipCode.Text;
            address.Surname = txtSurname.Text;
            if (pnlRegion.Visible)
                address.Region = region;
            if (pnlCompanyName.Visible)
                address.CompanyName = txtCompanyName.Text;
            if (pnlFaxNumber.Visible)
                address.FaxNumber = txtFaxNumber.Text;

            //set phone number
            if (pnlMobileNumber.Visible)
            {
                var number = this.txtMobileNumber.Text;
                address.MobileNumber = number;
            }

            return address;
        }

        /// <summary>
        /// Saves the form's address and builds an unsaved booking priced from the chosen
        /// quantities. It assumes IsValid has passed: it parses quantities with int.Parse, which
        /// throws on bad text, and it calls ParseUserAnswers without a catch. The booking starts in
        /// the Processing payment state with no child places.
        /// </summary>
        public EventBooking GetEventBooking(int userId, EventPlannerModule.Model.Event eventObject, DateTime startDate, DateTime endDate, Boolean isWaitList)
        {
            //get parent address id
            var address = GetUserAddress();
            // The address is persisted before the booking is priced, so it stays saved even if a
            // later step throws.
            var addressId = address.Save();

            int intNumSpaces = 0;
            decimal cost = 0;

            var numberOfPlacesBreakdownForLog = new System.Text.StringBuilder();

            // The places count comes from whichever fixed-price control the settings show.
            if (pnlFixedPrice.Visible)
            {
                if (!base.EventPlannerSettings.UseDropDownListForQuantity)
                    intNumSpaces = int.Parse(txtFixedPriceTicketQuantity.Text);
                else
                    intNumSpaces = int.Parse(ddlFixedPriceQty.SelectedItem.Text);

                // The fixed-rate cost is used exactly as stored on the event and is not multiplied
                // by the number of places.
                cost = eventObject.FixedRateCost;

                // The breakdown is HTML text stored on the booking, with one span pair per line
                // holding the caption then the count.
                numberOfPlacesBreakdownForLog.AppendFormat("<span class=\"viewBookingCaptionBold\">{1}:</span> <span class=\"viewBookingCaptionItalic\">{0}</span><br />", intNumSpaces, Localization.GetString("lblTicketsRequired", this.LocalResourceFile));
            }
            else
            {
                //calculate the cost;
                foreach (RepeaterItem item in rpPriceTiers.Items)
                {
                    var txtQty = (TextBox)item.FindControl("txtQty");
                    var ddlQty = (DropDownList)item.FindControl("ddlQty");

                    var numResults = -1;
                    var priceId = -1;

                    // In drop-down mode a zero row is skipped before any lookup. In text mode the
                    // tier id is read only when the text parses to zero or more, and rows that are
                    // negative or not numeric keep a count of -1 and are then ignored.
                    if (base.EventPlannerSettings.UseDropDownListForQuantity)
                    {
                        numResults = int.Parse(ddlQty.SelectedItem.Text);
                        priceId = int.Parse(ddlQty.Attributes["data-id"]);

                        if (numResults == 0)
                            continue;
                    }
                    else if (int.TryParse(txtQty.Text, out numResults) && numResults >= 0)
                    {
                        priceId = int.Parse(txtQty.Attributes["data-id"]);
                    }

                    // A positive row adds its count to the places and its cost to the total. The
                    // tier is found by the data-id price id, and an id with no tier yields null.
                    if (numResults > 0)
                    {
                        intNumSpaces += numResults;
                        var vp = eventObject.PriceTiers.SingleOrDefault(x => x.PriceId == priceId);

                        // Tier pricing, with base 10, additional 8 and QtyRequired 3. Without an
                        // additional price each place costs the base. Otherwise, without
                        // ReduceAll, 5 places cost 10×3 + 2×8 = 46. With ReduceAll and at least 3
                        // places, every place costs 8, so 5 places cost 40. In any other case each
                        // place costs 10, so 2 places cost 20.
                        if (vp.AdditionalAttendeeCostPerPlace == null)
                            cost += numResults * vp.CostPerPlace;
                        else
                        {
                            //additional attendee costs in use
                            if (numResults > vp.QtyRequired && !vp.ReduceAll)
                            {
                                cost += (vp.CostPerPlace * vp.QtyRequired) +
                                    ((numResults - vp.QtyRequired) * (Decimal)vp.AdditionalAttendeeCostPerPlace);
                            }
                            else if (numResults >= vp.QtyRequired && vp.ReduceAll)
                                cost += (Decimal)vp.AdditionalAttendeeCostPerPlace * numResults;
                            else
                                cost += vp.CostPerPlace * numResults;
                        }

                        numberOfPlacesBreakdownForLog.AppendFormat("<span class=\"viewBookingCaptionBold\">{1}: </span> <span class=\"viewBookingCaptionItalic\">{0}</span><br />", numResults, vp.TierName);
                    }
                }
            }

            // The sign-up answers are parsed once more and serialized into the booking; invalid
            // answers throw here, because this call is not caught.
            var booking = new EventPlannerModule.Model.SignUpToEvent.EventBooking
            {
                AdditionalInformation = txtAdditionalInformation.Text,
                BillingAddressId = addressId,
                EventStartDate = startDate,
                EventEndDate = endDate,
                EventId = eventObject.EventId,
                NumberOfPlaces = intNumSpaces,
                UserId = userId,
                DateBookingMade = DateTime.Now,
                ModuleId = base.ModuleId,
                PaymentStatusId = (int)PaymentStatus.Processing,
                TabModuleId = base.TabModuleId,
                UserSignUpAnswers = EventController.SerializeObject<List<SignUpQuestionInfo>>(this.ParseUserAnswers(eventObject)),
                NumberOfChildPlaces = 0,
                NumberOfAttendeesString = numberOfPlacesBreakdownForLog.ToString(),
                IsWaitList = isWaitList
            };

            // The total is the place cost plus the booking's AgrregatedCosts value, which is read
            // after the other booking fields have been set.
            booking.TotalCost = cost;
            booking.TotalCost += booking.AgrregatedCosts; //taking upfront costs

            return booking;
        }
    }
}
