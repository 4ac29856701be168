/*
 * Represents a discount coupon that is loaded from the data layer through Fill, checked against a
 * booking by CanUseCoupon and priced by DiscountAmount. CanUseCoupon runs its checks in a fixed
 * order and stops at the first failure with a localized reason, and DiscountAmount returns zero
 * whenever that check fails. Static helpers look coupons up per module with case-insensitive code
 * matching. MarkCouponAsUsed sets the used flag and persists the whole record through Save. The
 * linked event is fetched lazily and cached in a private field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.Hosting;
using DotNetNuke.Common;
using DotNetNuke.Entities.Modules;
using System.Linq;
using System.Text;
using DotNetNuke.Framework;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using EventPlannerModule.BLL;
using EventPlannerModule.Model.SignUpToEvent;
namespace EventPlannerModule.Model {
    public class Coupon : IHydratable {
        /// <summary>
        /// Cache behind EventObject; it stays null until EventObject is read while EventId has a
        /// value.
        /// </summary>
        private Event eventObject = null;

        public Coupon() {

        }
        /// <summary>
        /// Fetches the event on first read only. If the lookup returns null, the next read tries
        /// again, because only a non-null result stays cached.
        /// </summary>
        private Event EventObject {
            get {
                if (EventId.HasValue && eventObject == null)
                    eventObject = EventController.GetEventByEventId(EventId.Value, true);
                return eventObject;
            }
        }
        /// <summary>
        /// Counts the module's bookings whose CouponCode equals Code exactly, with case-sensitive
        /// matching. It reloads all bookings on every read.
        /// </summary>
        public int NoTimesBeenUsed => EventBooking.GetAllBookingsForModule(ModuleId).Where(x => x.CouponCode == Code).Count();
        /// <summary>
        /// Looser than CanUseCoupon: it checks only expiry and single use, not start date,
        /// subtotal, email, event or date range.
        /// </summary>
        public bool CouponActive {
            get {
                if (CouponExpires && DateTime.Now > ExpiryDate)
                    return false;
                if (!CanUseMultipleTimes && HasBeenUsed)
                    return false;
                return true;
            }
        }
        public DateTime StartDate { get; set; }
        public string CustomerEmailAddress { get; set; }
        public string CustomerEmailDomains { get; set; }
        public int CouponId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal? MinimumSubTotal { get; set; }
        public decimal Discount { get; set; }
        public bool CanUseMultipleTimes { get; set; }
        public DateTime ExpiryDate { get; set; }
        public int ModuleId { get; set; }
        public int? EventId { get; set; }
        public DateTime? EventStartDate { get; set; }
        public DateTime? EventEndDate { get; set; }
        /// <summary>
        /// A StartDate in year 3000 means the coupon has no start date, and any other year turns
        /// the start check on. CouponExpires uses the same rule for ExpiryDate.
        /// </summary>
        public bool CouponHasStartDate => !StartDate.Year.Equals(3000);
        public bool CouponExpires => !ExpiryDate.Year.Equals(3000);
        public bool HasBeenUsed { get; set; }
        private string SharedResourceFile => Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
        public CouponType CouponType {
            get;set;
        }

        public void Save() {
            // CouponType is stored as its enum name, which Fill turns back into the enum with
            // Enum.Parse.
            SqlDataProvider.SaveCoupon(CouponId, Code, Description, MinimumSubTotal, Discount, CanUseMultipleTimes, ExpiryDate, HasBeenUsed, ModuleId,CustomerEmailAddress, StartDate, CouponType.ToString(), EventId, EventStartDate, EventEndDate, CustomerEmailDomains);
        }

        /// <summary>
        /// The first failing check decides the reason. For example, a single-use coupon that is
        /// already used and also expired reports CouponUsedMultipleTimes, not CouponExpired.
        /// </summary>
        public bool CanUseCoupon(EventBooking booking, EventSettings settings, out string failureReason) {
            failureReason = "";
            if (!CanUseMultipleTimes && HasBeenUsed) {
                failureReason = Localization.GetString("CouponUsedMultipleTimes", SharedResourceFile);
                return false;
            }
            if (CouponHasStartDate && DateTime.Now < StartDate) {
                failureReason = Localization.GetString("CouponHasNotStarted", SharedResourceFile);
                return false;
            }
            if (CouponExpires && DateTime.Now > ExpiryDate) {
                failureReason = Localization.GetString("CouponExpired", SharedResourceFile);
                return false;
            }
            // The test is strict: a minimum of 50 passes a TotalCost of 50 and fails one of 49.99.
            if (MinimumSubTotal.HasValue && MinimumSubTotal.Value > booking.TotalCost) {
                failureReason = string.Format(Localization.GetString("CouponMinSubtotal", SharedResourceFile), MinimumSubTotal.Value.ToString("C", settings.LocalFormat));
                return false;
            }
            if (!ValidEmail(booking.BillingAddress.EmailAddress)) {
                failureReason = Localization.GetString("CouponInvalidEmail", SharedResourceFile);
                return false;
            }
            // Stops a fixed discount that is larger than the total. With a Discount of 20, a
            // TotalCost of 15 fails and 20 passes.
            if (CouponType == CouponType.MonetaryDiscount && booking.TotalCost < Discount) {
                failureReason = Localization.GetString("CouponInvalidSubtotal", SharedResourceFile);
                return false;
            }
            // Applies only when EventId resolves to an event; otherwise the coupon fits any event.
            if (EventObject != null && booking.Event.EventId != EventObject.EventId) {
                failureReason = string.Format(Localization.GetString("CouponInvalidEvent", SharedResourceFile), EventObject.EventName);
                return false;
            }
            // Both bounds must be set for the range to apply. Only the date parts are compared,
            // and both ends are inclusive.
            if (EventStartDate.HasValue && EventEndDate.HasValue) {
                if (booking.EventStartDate.Date < EventStartDate.Value.Date || booking.EventStartDate.Date > EventEndDate.Value.Date) {
                    failureReason = string.Format(Localization.GetString("CouponInvalidDates", SharedResourceFile),
                        EventStartDate.Value.ToString("d", CultureInfo.CurrentCulture),
                        EventEndDate.Value.ToString("d", CultureInfo.CurrentCulture));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// With neither an address nor domains configured, the coupon has no email restriction.
        /// </summary>
        private bool ValidEmail(string emailAddress) {
            if (string.IsNullOrEmpty(CustomerEmailAddress) && string.IsNullOrEmpty(CustomerEmailDomains))
                return true;
            // An exact match on the address passes, ignoring case.
            if (emailAddress.Equals(CustomerEmailAddress, StringComparison.CurrentCultureIgnoreCase))
                return true;
            // The domains are a comma-separated list. Empty entries, such as those from ",,", are
            // skipped.
            foreach (var domain in CustomerEmailDomains.Split(',')) {
                if (!string.IsNullOrEmpty(domain) && MatchesDomain(emailAddress, domain))
                    return true;
            }
            return false;
        }

        private static bool MatchesDomain(string emailAddress, string domain) {
            var address = emailAddress.ToLower();
            var suffix = domain.ToLower().Trim();
            if (suffix.Length == 0)
                return false;
            if (suffix[0] == '@' || suffix[0] == '.')
                return address.EndsWith(suffix);
            // Otherwise the domain is compared to the host after the last '@'. "example.org"
            // matches the hosts "example.org" and "mail.example.org" but not "badexample.org".
            var at = address.LastIndexOf('@');
            var host = at >= 0 ? address.Substring(at + 1) : address;
            return host == suffix || host.EndsWith("." + suffix);
        }


        /// <summary>
        /// A percentage coupon scales the booking total. With a Discount of 10 and a TotalCost of
        /// 250, the result is 250 × 0.10 = 25. A monetary coupon returns Discount unchanged.
        /// </summary>
        public decimal DiscountAmount(EventBooking booking, EventSettings settings) {
            var failureReason = "";
            if (CanUseCoupon(booking, settings, out failureReason)) {
                if(CouponType == CouponType.MonetaryDiscount)
                {
                    return Discount;
                }
                else
                {
                    return booking.TotalCost * (Discount / new decimal(100));
                }
            }
            return 0;
        }

        /// <summary>
        /// Sets the flag and then saves every field of the coupon, not only the flag.
        /// </summary>
        public void MarkCouponAsUsed(int bookingId) {
            HasBeenUsed = true;
            Save();
        }

        public static Coupon GetCouponByCouponCode(string couponCode, int moduleId) {


            
            
            
                // Matching ignores case through ToLower on both sides.
                var coupons = GetAllModuleCoupons(moduleId).Where(x => x.Code.ToLower() == couponCode.ToLower()).ToList();

            // Returns null both when no coupon matches and when more than one matches.
            if (coupons.Count() == 1)
                    return coupons[0];
                return null;
            

        }

        public static Coupon GetCouponByCouponId(int couponId) {
            return SqlDataProvider.GetCouponByCouponCodeId(couponId);
        }

        public static IList<Coupon> GetAllModuleCoupons(int moduleId) {
            return SqlDataProvider.GetAllModuleCoupons(moduleId);

        }

        public static void DeleteCoupon(int couponId) {
            SqlDataProvider.DeleteCoupon(couponId);
        }

        public static bool IsCouponCodeUnique(int moduleId, string couponCode) {

            // Uses the same lowercased comparison as GetCouponByCouponCode, so a code that passes
            // this test can later be found by that lookup.
            var coupons = GetAllModuleCoupons(moduleId).Where(x => x.Code.ToLower().Equals(couponCode.ToLower())).ToList();
            return coupons.Count() == 0;
        }


        /// <summary>
        /// Reads columns by name. The non-nullable fields are cast directly, so a DBNull in one of
        /// them throws an InvalidCastException. Only minimumSubTotal, EventId, EventStartDate and
        /// EventEndDate map DBNull to null.
        /// </summary>
        public void Fill(IDataReader dr) {
            CouponId = (int)dr["couponId"];
            Code = dr["couponCode"].ToString();
            Description = dr["description"].ToString();
            Discount = (decimal)dr["discount"];
            CanUseMultipleTimes = (bool)dr["canUseMultipleTimes"];
            ExpiryDate = (DateTime)dr["expiryDate"];
            ModuleId = (int)dr["moduleId"];
            HasBeenUsed = (bool)dr["hasBeenUsed"];
            CustomerEmailAddress = dr["customerEmailAddress"].ToString();
            CustomerEmailDomains = dr["CustomerEmailDomains"].ToString();
            StartDate = (DateTime)dr["startDate"];
            if (dr["minimumSubTotal"] == DBNull.Value)
                MinimumSubTotal = null;
            else
                MinimumSubTotal = (decimal)dr["minimumSubTotal"];

            if (dr["EventId"] == DBNull.Value)
                this.EventId = null;
            else
                this.EventId = (int)dr["EventId"];

            if (dr["EventStartDate"] == DBNull.Value)
                this.EventStartDate = null;
            else
                this.EventStartDate = (DateTime)dr["EventStartDate"];

            if (dr["EventEndDate"] == DBNull.Value)
                this.EventEndDate = null;
            else
                this.EventEndDate = (DateTime)dr["EventEndDate"];

            // Enum.Parse throws if the stored text is not a CouponType name.
            CouponType = (CouponType)Enum.Parse(typeof(CouponType), dr["couponType"].ToString());
        }

        /// <summary>
        /// Exposes CouponId under the key name that IHydratable expects, and reads and writes the
        /// same value.
        /// </summary>
        public int KeyID
        {
            get { return CouponId;  }
            set { CouponId = value; }
        }
    }
}
