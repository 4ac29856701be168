namespace EventPlannerModule.Providers.Checkout.Vanco
{
    /// <summary>A line of a Vanco payment, serialised under these names</summary>
    public class ItemsDto
    {
        public string description { get; set; }
        public string extendedPrice { get; set; }
        public string productCode { get; set; }
    }
}
