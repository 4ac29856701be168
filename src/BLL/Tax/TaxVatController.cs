/*
 * Works out the tax or VAT owed on a booking as a money amount, not a rate.
 * CalculateBookingVatOrTax picks the path from the settings' mode. The tax path discounts the
 * booking total and multiplies it by a rate from WorkOutProductTaxRate. The VAT path puts the
 * total into a standard, reduced or zero bucket and applies that bucket's rate. Tax tables and the
 * EU country list are read through the data provider on every call.
 */
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.Model;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.BLL.Tax
{
    public static class TaxVatController
    {   
        public static IList<StateProvinceTaxInfo> GetAllStatesProvinceTaxes(int moduleId) {
            return SqlDataProvider.GetTaxTables(moduleId);
        }

        /// <summary>
        /// Compares the given value with each stored EU country name, ignoring case under the
        /// current culture; an empty list or no match gives false.
        /// </summary>
        public static bool IsCountryInEu(string countryValue)
        {
            var countries = SqlDataProvider.GetAllCountriesInEu();

            foreach (var country in countries)
                if (country.CountryName.Equals(countryValue, System.StringComparison.CurrentCultureIgnoreCase))
                    return true;
            return false;
        }

        public static decimal CalculateBookingVatOrTax(EventBooking booking, EventSettings eventSettings, int moduleId)
        {
            if(eventSettings.TaxOrVatMode == VatTaxMode.tax)
                return CalculateBookingTax(booking, eventSettings, moduleId);
            else
                return CalculateBookingVat(booking, eventSettings, moduleId);
        }
        private static decimal CalculateBookingTax(EventBooking booking, EventSettings eventSettings, int moduleId)
        {
            decimal finalTotal = 0.0M;
            // For a tax-free event the total stays at zero; otherwise the surcharge is written
            // back into booking.TotalCost itself, so the stored booking total changes as a side
            // effect of this call.
            if(!booking.Event.IsTaxFree)
                finalTotal = booking.TotalCost = booking.TotalCost + booking.BookingSurcharge;

            // The discount is taken off only when it does not exceed the total. Example: total
            // 100, surcharge 10, discount 20 and rate 0.2 give (110 − 20) × 0.2 = 18.
            if (finalTotal >= booking.DiscountAmount)
                finalTotal -= booking.DiscountAmount;
            return finalTotal*WorkOutProductTaxRate(booking.BillingAddress, moduleId, eventSettings);
        }

        /// <summary>
        /// Returns a rate, or 0 when no rule matches. Tax_Tables uses the row whose State equals
        /// the billing RegionCode, and only for United States or Canada addresses. Home_State_Only
        /// charges the flat rate only when the billing Region equals the store region in the United
        /// States. Standard_Rate charges only buyers inside the United States when the store is in
        /// the United States, and charges everyone when the store is elsewhere.
        /// </summary>
        public static decimal WorkOutProductTaxRate(UserAddress billingAddress,int moduleId,EventSettings settings)
        {
            if (settings.TaxMode == TaxOptions.Tax_Tables)
            {
                if (billingAddress.Country == "United States" || billingAddress.Country == "Canada")
                {
                    var taxTable = GetAllStatesProvinceTaxes(moduleId);
     
                    foreach (var stateProvTax in taxTable)
                        if (stateProvTax.State.Equals(billingAddress.RegionCode))
                            return stateProvTax.Rate;
                }
            }else if (settings.TaxMode == TaxOptions.Home_State_Only)
            {
                if (settings.StoreRegion.Equals(billingAddress.Region) && billingAddress.Country.Equals("United States"))
                    return settings.TaxRate;
            }else if (settings.TaxMode == TaxOptions.Standard_Rate)
            {
                //if the country is the USA then we check for all user states
                if (settings.StoreCountry.Equals("United States") && billingAddress.Country.Equals("United States"))
                    return settings.TaxRate;
                //if the store country isnt the USA and its outside the USA.
                if (!settings.StoreCountry.Equals("United States") )
                    return settings.TaxRate;
            }
            return 0.0M;
        }


        /// <summary>
        /// Returns zero for any billing address whose CountryCode IsCountryInEu does not match.
        /// </summary>
        private static decimal CalculateBookingVat(EventBooking booking, EventSettings eventSettings, int moduleId)
        {
            decimal finalTotal=0.0M;
            if (IsCountryInEu(booking.BillingAddress.CountryCode))
            {
                // get all the vat rates from the settings and store them for calculation
                decimal standardVatRate = eventSettings.StandardVatRate;
                decimal zeroVatRate = eventSettings.ZeroVatRate;
                decimal reducedVatRate = eventSettings.ReducedVatRate;

                decimal standardCost = 0.0M;
                decimal reducedCost= 0.0M;
                decimal zeroCost = 0.0M;

                //check the vat rates for the events then total up the proper totals
                switch (booking.Event.VatRate)
                {
                        //standard
                    case StoreVatRates.standard:
                        standardCost += booking.TotalCost + booking.BookingSurcharge;
                        break;
                        //reduced
                    case StoreVatRates.reduced:
                        reducedCost += booking.TotalCost + booking.BookingSurcharge;
                        break;
                        //zero
                    case StoreVatRates.zero:
                        zeroCost += booking.TotalCost + booking.BookingSurcharge;
                        break;
                }

                //workout discount amounts
                
                //standard
                if (standardCost > 0.0M && standardCost > booking.DiscountAmount)
                {
                    standardCost -= booking.DiscountAmount;
                }
                else if (standardCost > 0.0M)
                {
                    decimal discountLeft = booking.DiscountAmount - standardCost;
                    //reduced
                    if (reducedCost >0.0M)
                    {
                        reducedCost -= discountLeft;
                        if (reducedCost < 0.0M)
                        {
                            reducedCost = 0.0M;
                            decimal lastDiscount = discountLeft - reducedCost;
                            //Zero
                            zeroCost -= lastDiscount;
                            if(zeroCost<0.0M)
                                zeroCost=0.0M;
                        }
                    }
                }

                // Each bucket is multiplied by its own rate and the products are added up, giving
                // the VAT amount.
                finalTotal = (standardCost*standardVatRate) + (reducedCost*reducedVatRate) + (zeroCost*zeroVatRate);

            }
            return finalTotal;
        }
    }
}
