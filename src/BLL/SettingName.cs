/*
 * Lists the names of the settings that can be changed in admin; since no values are given, members
 * are numbered from zero in the order written, so inserting one renumbers every member after it.
 */
using System.Web;

namespace EventPlannerModule.BLL
{
    /// <summary>
    /// Names of the settings that can be modified in admin
    /// </summary>
    public enum SettingName
    {
        CustomBookingPdf,
        CustomCalculateNumberOfSpacesAvailable,
        CustomAjaxGetEvents,
        CustomAttractionPdf,
        CustomEventPdf,
        CustomBookingCertificate,
        CustomImportInterface,
        CustomCheckoutInterface,
        PayPalTimeOut,
        EVENTLISTPAGE,
        SIGNUPPAGE,
        VIEWBOOKINGDETAILS,
        CHECKQUANTITYATSIGNUP,
        BOOKINGMANAGEMENT,
        CALENDAR,
        ADDEDITEVENT,
        ADDEDITLOCATION,
        EVENTSMANAGEMENT,
        CUSTOMONLINECHECKIN,
        CustomBookingConfirmationInterface
    }
}
