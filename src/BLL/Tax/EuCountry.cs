/*
 * Holds one European Union country, by id and name, as TaxVatController reads them for VAT checks.
 */
using DotNetNuke.ComponentModel.DataAnnotations;

namespace EventPlannerModule.BLL.Tax
{
    public class EuCountry
    {
        public EuCountry()
        {
        }

        public int CountryId { get; set; }
        public string CountryName { get; set; }
    }
}
