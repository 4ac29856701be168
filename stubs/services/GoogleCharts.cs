// Stand-in for the Google Charts loader (not the real service): GET jsapi answers a plain script with the calls the
// module's charts make (google.load, google.setOnLoadCallback, google.visualization.DataTable and LineChart). A line
// chart is drawn as an SVG polyline of the rows' values over their labels, with the title and each point's label and value.
using System.Net;

namespace OutsideServices
{
    public class GoogleCharts : IStandIn
    {
        private const string Script = @"window.google = window.google || {};
google.load = function () { };
google.setOnLoadCallback = function (callback) {
  if (document.readyState === 'loading') document.addEventListener('DOMContentLoaded', callback); else callback();
};
google.visualization = {
  DataTable: function () {
    this.columns = []; this.rows = [];
    this.addColumn = function (type, label) { this.columns.push(label); };
    this.addRows = function (rows) { this.rows = this.rows.concat(rows); };
  },
  LineChart: function (element) {
    this.draw = function (data, options) {
      var width = parseInt(options.width, 10) || 600, height = parseInt(options.height, 10) || 300, top = 30, bottom = height - 20;
      var max = Math.max.apply(null, data.rows.map(function (r) { return r[1]; }).concat([1]));
      var step = data.rows.length > 1 ? (width - 20) / (data.rows.length - 1) : 0, points = [], marks = '';
      data.rows.forEach(function (row, i) {
        var x = 10 + i * step, y = bottom - (row[1] / max) * (bottom - top);
        points.push(x + ',' + y);
        marks += '<circle cx=""' + x + '"" cy=""' + y + '"" r=""3""><title>' + row[0] + ': ' + row[1] + '</title></circle>';
      });
      var title = document.createElement('div');
      title.textContent = options.title || '';
      element.innerHTML = '<svg xmlns=""http://www.w3.org/2000/svg"" width=""' + width + '"" height=""' + height + '"">' +
        '<polyline fill=""none"" stroke=""#3366cc"" stroke-width=""2"" points=""' + points.join(' ') + '""/>' + marks + '</svg>';
      element.insertBefore(title, element.firstChild);
    };
  }
};";

        public string Prefix => "googlecharts";

        public void Handle(HttpListenerContext context, string body, Records records)
        {
            if (context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/jsapi"))
                Program.Reply(context, 200, "text/javascript", Script);
            else
                Program.Reply(context, 404, "text/plain", "not found");
        }
    }
}
