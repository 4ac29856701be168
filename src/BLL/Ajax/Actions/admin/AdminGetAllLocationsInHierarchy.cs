/*
 * Returns as JSON the ids of every location on the hierarchical path of a given location, wrapped
 * as an object with result true and the list under EventLocation.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Script.Serialization;
using EventPlannerModule.Data;
using EventPlannerModule.Model;

namespace EventPlannerModule.BLL.Ajax.Actions.admin{	
	public class AdminGetAllLocationsInHierarchy : AjaxAction
	{
		#region Public Methods

        /// <summary>
        /// Wraps each id in an object with a single Id member for serialization.
        /// </summary>
        [DataContract]
	    private class LocationsDataObject
	    {
	        [DataMember]
	        public int Id { get; set; }
	    }

		public override string CreateOutput(HttpContext context)
		{
			var currentLocation =  int.Parse(context.Request["currentLocation"]);
            IList<LocationsDataObject> locations = new List<LocationsDataObject>();
            foreach (var id in EventLocation.GetAllLocationsInHierarchicalPath(currentLocation))
            {
                locations.Add(new LocationsDataObject { Id =  id});
            }
            IsJson = true;
            string outputJson = SerializeToJSON(locations);

            // The serialized list is spliced into a hand-built object, with the prefix inserted
            // before it and a closing brace appended.
            return outputJson.Insert(0, "{\"result\":true, \"EventLocation\" :")  + "}";
        }
		#endregion
	}
}
