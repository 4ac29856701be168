/*
 * Enums choosing between tax and VAT modes, the VAT rate bands, and tax options.
 */
namespace EventPlannerModule.BLL.Tax
{
    public enum StoreVatTaxMode
    {
        Tax, Vat
    }

    public enum StoreVatRates
    {
        zero, reduced, standard
    }

    public enum TaxOptions
    {
        No_Tax = 0,
        Home_State_Only = 1,
        Standard_Rate = 2,
        Tax_Tables = 3
    }
}
