/*
 * Holds one per-module tax table row, a state or province code and its rate, and saves or deletes
 * itself through the data provider.
 */
using DotNetNuke.ComponentModel.DataAnnotations;

namespace EventPlannerModule.BLL.Tax
{
    public class StateProvinceTaxInfo
    {
        public StateProvinceTaxInfo()
        {
        }

        public int Id { get; set; }
        public int ModuleId { get; set; }
        public string State { get; set; }
        public decimal Rate { get; set; }


        public void Save()
        {
            SqlDataProvider.InsertUpdateTaxTableItem(this);
        }
        public void Delete()
        {
            SqlDataProvider.DeleteTaxTableItem(Id);
        }
    }
}
