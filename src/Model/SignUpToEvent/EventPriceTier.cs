using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DotNetNuke.Entities.Portals;
using DotNetNuke.Entities.Users;
using DotNetNuke.Framework;
using DotNetNuke.Security.Roles;
using EventPlannerModule.BLL;

namespace EventPlannerModule.Model.SignUpToEvent
{
    /// <summary>
    /// A ticket price of an event. With AdditionalAttendeeCostPerPlace set it is a quantity discount: from
    /// QtyRequired places on, the further places (or all of them, with ReduceAll) cost the additional price.
    /// DnnRoleId limits the tier to a role's members, or to anonymous visitors when it is -100; with
    /// ExpiresNumberOfDaysBeforeEventsStarts it can no longer be bought that many days before the event.
    /// </summary>
    public class EventPriceTier
    {
        public const int AnonymousUsersRoleId = -100;

        public EventPriceTier()
        {
            PriceId = -1;
        }

        public int PriceId { get; set; }
        public int EventId { get; set; }
        public string TierName { get; set; }
        public decimal CostPerPlace { get; set; }
        public int? DnnRoleId { get; set; }
        public int SortOrder { get; set; }
        public decimal? AdditionalAttendeeCostPerPlace { get; set; }
        public int QtyRequired { get; set; }
        public bool ReduceAll { get; set; }
        public int? ExpiresNumberOfDaysBeforeEventsStarts { get; set; }

        /// <summary>
        /// The last day the tier sells for the occurrence it was read for; null when it does not expire
        /// </summary>
        public DateTime? DateBandExpires { get; private set; }

        public void Save()
        {
            SqlDataProvider.SaveEventPriceTier(this);
        }

        public static IList<EventPriceTier> GetAllEventTierPrices(int eventId)
        {
            return SqlDataProvider.GetAllEventPriceTiers(eventId).OrderBy(x => x.SortOrder).ToList();
        }

        /// <summary>
        /// The event's tiers for an occurrence starting at eventStartDate, each with its expiry date; with
        /// onlyAvailable, only those the current visitor may buy now.
        /// </summary>
        public static IList<EventPriceTier> GetAllEventTierPrices(int eventId, bool onlyAvailable, DateTime eventStartDate)
        {
            var tiers = GetAllEventTierPrices(eventId);
            foreach (var tier in tiers)
                if (tier.ExpiresNumberOfDaysBeforeEventsStarts.HasValue)
                    tier.DateBandExpires = eventStartDate.AddDays(-tier.ExpiresNumberOfDaysBeforeEventsStarts.Value);
            if (!onlyAvailable)
                return tiers;
            return tiers.Where(x => (x.DateBandExpires == null || DateTime.Now <= x.DateBandExpires.Value) && x.CurrentUserMayBuy()).ToList();
        }

        public static void DeleteAllEventTierPrices(int eventId)
        {
            SqlDataProvider.DeleteAllEventPriceTiers(eventId);
        }

        private bool CurrentUserMayBuy()
        {
            if (!DnnRoleId.HasValue)
                return true;
            var identity = Thread.CurrentPrincipal.Identity;
            if (DnnRoleId.Value == AnonymousUsersRoleId)
                return !identity.IsAuthenticated;
            if (!identity.IsAuthenticated)
                return false;
            var portalId = PortalSettings.Current.PortalId;
            var role = ServiceLocator<IRoleController, RoleController>.Instance.GetRoleById(portalId, DnnRoleId.Value);
            var user = UserController.GetUserByName(portalId, identity.Name);
            return role != null && user != null && user.IsInRole(role.RoleName);
        }
    }
}
