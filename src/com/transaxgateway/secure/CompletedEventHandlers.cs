/*
 * Declares the delegate types for the completion events of four asynchronous calls in this
 * namespace, each taking the sender and that call's completed-event arguments.
 */
namespace EventPlannerModule.com.transaxgateway.secure {
    
    public delegate void ProcessTransactionCompletedEventHandler(object sender, ProcessTransactionCompletedEventArgs e);
    
    public delegate void TransactionAPICompletedEventHandler(object sender, TransactionAPICompletedEventArgs e);
    
    public delegate void SubmitCheckGuaranteeCompletedEventHandler(object sender, SubmitCheckGuaranteeCompletedEventArgs e);
    
    public delegate void EmailReceiptCompletedEventHandler(object sender, EmailReceiptCompletedEventArgs e);
}
