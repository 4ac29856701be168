/*
 * Holds a country name and its dialling code as plain strings.
 */
using System.Web;

namespace EventPlannerModule
{
    public class CountryDiallingCodeDto
    {
        public string Country { get; set; }
        public string DiallingCode { get; set; }
    }
}
