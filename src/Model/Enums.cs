namespace EventPlannerModule.Model
{
    /// <summary>
    /// The control the module shows when no page is asked for; each name is the name of its control
    /// </summary>
    public enum DefaultView
    {
        calendar,
        eventlistview,
        listattractions
    }

    /// <summary>
    /// The view the calendar opens in
    /// </summary>
    public enum DefaultCalanderView
    {
        month,
        week,
        day
    }

    /// <summary>
    /// Whether the store charges sales tax or VAT
    /// </summary>
    public enum VatTaxMode
    {
        tax,
        vat
    }

    /// <summary>
    /// Month names as they appear in the SEO part of a URL
    /// </summary>
    public enum Months
    {
        Jan = 1, Feb, Mar, Apr, May, Jun, Jul, Aug, Sep, Oct, Nov, Dec
    }

    /// <summary>
    /// The host control key a navigation URL points at
    /// </summary>
    public enum PageState
    {
        Edit
    }

    /// <summary>
    /// Admin controls that are linked to by name
    /// </summary>
    public enum PageIds
    {
        AddEditEvent,
        AdminListEvents,
        AdminCustomEventAttributes,
        AdminCustomEventEntities,
        AdminCustomEntityValues
    }

    public enum MoveDirection
    {
        UP,
        DOWN
    }

    /// <summary>
    /// How a coupon's discount is applied; stored by name
    /// </summary>
    public enum CouponType
    {
        MonetaryDiscount,
        PercentageDiscount
    }

    /// <summary>
    /// How an event repeats; stored by name
    /// </summary>
    public enum RecurEventFrequency
    {
        manual,
        daily,
        weekly,
        monthly,
        yearly
    }
}

namespace EventPlannerModule
{
    /// <summary>
    /// The currency prices are charged in; the first three letters of each name are its ISO code
    /// </summary>
    public enum ModuleCurrency
    {
        AUD,
        CAD,
        CHF,
        DKK,
        EURO,
        GBP,
        INR,
        MYR,
        NOK,
        NZD,
        SGD,
        USD,
        XCD,
        ZAR
    }
}
