// Stand-in for the Google Maps JavaScript API (not the real service): GET maps/api/js answers a plain script with the
// calls the module's pages make (google.maps.LatLng, Map, Marker, MapTypeId, InfoWindow, event.addListener). The map is
// a box that lists the markers put on it, each with its title and position, and shows an info window's content below.
using System.Net;

namespace OutsideServices
{
    public class GoogleMaps : IStandIn
    {
        private const string Script = @"window.google = window.google || {};
google.maps = {
  LatLng: function (lat, lng) { this.lat = function () { return lat; }; this.lng = function () { return lng; }; },
  MapTypeId: { ROADMAP: 'roadmap', SATELLITE: 'satellite', HYBRID: 'hybrid', TERRAIN: 'terrain' },
  Map: function (element, options) {
    element.className += ' mapStandIn';
    element.innerHTML = '<p></p><ul></ul><div></div>';
    this.list = element.getElementsByTagName('ul')[0];
    this.info = element.getElementsByTagName('div')[0];
    this.setCenter = function (center) {
      element.getElementsByTagName('p')[0].textContent = 'Map centred on ' + center.lat() + ', ' + center.lng();
    };
    this.setCenter(options.center);
  },
  Marker: function (options) {
    var item = this.element = document.createElement('li');
    item.appendChild(document.createTextNode((options.title || '') + ' (' + options.position.lat() + ', ' + options.position.lng() + ')'));
    options.map.list.appendChild(item);
    this.setVisible = function (visible) { item.style.display = visible ? '' : 'none'; };
  },
  InfoWindow: function () {
    var content = '';
    this.setContent = function (html) { content = html; };
    this.open = function (map) { map.info.innerHTML = content; };
  },
  event: {
    addListener: function (target, name, handler) { target.element.addEventListener(name, handler); }
  }
};";

        public string Prefix => "googlemaps";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            if (context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/maps/api/js"))
                Program.Reply(context, 200, "text/javascript", Script);
            else
                Program.Reply(context, 404, "text/plain", "not found");
        }
    }
}
