/*
 * Enums naming the license kinds and the possible outcomes of a license check.
 */
namespace EventPlannerModule.BLL.License
{
    public enum EventPlannerLicenseType
    {
        unlimited, portal, invalid, developer
    }

    public enum EventPlannerLicenseResult
    {
        Valid, MissingOrInvalidHmac, TrialExpired, TrialPeriod, NotInstalled, Expired
    }
}
