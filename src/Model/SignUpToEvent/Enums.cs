namespace EventPlannerModule.Model.SignUpToEvent
{
    /// <summary>
    /// A booking's state, stored as its number in PaymentStatusId. A new booking starts as Processing.
    /// An offline payment is Confirmed when its seats are taken at once, else it awaits payment.
    /// </summary>
    public enum PaymentStatus
    {
        Paid = 1,
        Fail = 2,
        ControllerFail = 3,
        ErrorOccurred = 4,
        Pending = 5,
        Processing = 6,
        AwaitingPayment = 7,
        PendingOffline = AwaitingPayment,
        Cancelled = 8,
        Confirmed = 9,
        Offline = Confirmed,
        Reversed = 10,
        Unpaid = 11,
        Deleted = 12
    }

    /// <summary>
    /// The way a booking is paid; PayPalPayment is the checkout page's name for PayPal Website Payments Standard
    /// </summary>
    public enum PaymentGateway
    {
        AuthorizeNet,
        PayPalPayFlow,
        Stripe,
        VirtualMerchant,
        PaperlessTransactions,
        Vanco,
        PineApplePaymentsTransax,
        HeartlandSecureSubmit,
        HeartlandSecureSubmitCheque,
        EwayDirectPayments,
        PayPalWebPaymentsStandard,
        PayPalPayment = PayPalWebPaymentsStandard,
        PayPalCheckout,
        SagePayForm,
        PaymentExpressPxPay,
        DirectOneHostedPayment,
        CustomPaymentGateway,
        Offline,
        FreePayment
    }

    /// <summary>
    /// Whose sign-up questions an admin page works on; travels as a number in the URL
    /// </summary>
    public enum SignUpQuestionMode
    {
        Event_Specific = 0,
        Global = 1,
        Template = 2
    }

    /// <summary>
    /// The same page modes as SignUpQuestionMode, under the names the template pages use
    /// </summary>
    public enum SignUpToEventWorkMode
    {
        ModeEventSpecific = 0,
        ModeGlobal = 1,
        ModeTemplate = 2
    }

    /// <summary>
    /// Who a sign-up question is put to; stored as AskQuestionToId
    /// </summary>
    public enum QuestionAskedTo
    {
        ALL_ATTENDEES = 0,
        PRIMARY_ATTENDEE_ONLY = 1,
        ADDITIONAL_ATTENDEES_ONLY = 2
    }

    /// <summary>
    /// Which attendees a CSV export holds
    /// </summary>
    public enum ExportUsersToCSV
    {
        All_Users = 0,
        Users_Who_Attended = 1,
        Users_Who_Did_Not_Attend = 2
    }
}
