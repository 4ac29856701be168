namespace EventPlannerModule.Model
{
    /// <summary>
    /// Represents a map object used on the google map array
    /// </summary>
    public class MapDto
    {
        public string Longitude { get; set; }
        public string Latitude { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// If the point is an Event, then we want a differnt map bullet displayerd
        /// </summary>
        public bool IsEvent { get; set; }

        /// <summary>
        /// If the point is an accommodation
        /// </summary>
        public bool IsAccomadation{ get; set; }

        public string MarkerUrl { get; set; }

        /// <summary>
        /// Url to the actuall attraction/event that we want redirected to on bullet clicked event
        /// </summary>
        public string PageUrl { get; set; }


        public string InfoWindow
        {
            get
            {
                return string.Format("<a href='{0}'>{1}</a>", PageUrl, Name);
            }
        }

    }
}
