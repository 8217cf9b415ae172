// Stand-in for the Virtual Earth map web control (not the real control, which can't be had): it
// keeps the shape layers it is given and renders them plainly in the page as SVG, each polygon with
// its title, within the view that SetMapView set. Only what the project calls is here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Live.ServerControls.VE
{
    public enum ShapeType { Pushpin, Polyline, Polygon }

    public class LatLongWithAltitude
    {
        public LatLongWithAltitude(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class Shape
    {
        public Shape(ShapeType type, IList<LatLongWithAltitude> points) { Type = type; Points = new List<LatLongWithAltitude>(points); }
        public ShapeType Type { get; private set; }
        public List<LatLongWithAltitude> Points { get; private set; }
        public string Title { get; set; }
    }

    public class ShapeLayer
    {
        internal readonly List<Shape> Shapes = new List<Shape>();
        public void AddShape(Shape shape) { Shapes.Add(shape); }
    }

    public class Map : WebControl
    {
        readonly List<ShapeLayer> layers = new List<ShapeLayer>();
        double minLat = -85, minLong = -180, maxLat = 85, maxLong = 180;

        public Map() : base(HtmlTextWriterTag.Div) { Width = Unit.Pixel(600); Height = Unit.Pixel(400); }

        public void AddShapeLayer(ShapeLayer layer) { layers.Add(layer); }

        /// <summary>Sets the view to the smallest one that holds all the points.</summary>
        public void SetMapView(IList<LatLongWithAltitude> points)
        {
            if (points.Count == 0) return;
            minLat = points.Min(p => p.Latitude);
            maxLat = points.Max(p => p.Latitude);
            minLong = points.Min(p => p.Longitude);
            maxLong = points.Max(p => p.Longitude);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            double width = Width.Value, height = Height.Value;
            double spanLong = Math.Max(maxLong - minLong, 1e-9), spanLat = Math.Max(maxLat - minLat, 1e-9);
            Func<LatLongWithAltitude, string> xy = p => string.Format(CultureInfo.InvariantCulture, "{0:0.##},{1:0.##}",
                (p.Longitude - minLong) / spanLong * width, (maxLat - p.Latitude) / spanLat * height);
            writer.Write(string.Format(CultureInfo.InvariantCulture, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"{0}\" height=\"{1}\" viewBox=\"-10 -30 {2} {3}\">", width, height, width + 20, height + 40));
            foreach (Shape shape in layers.SelectMany(l => l.Shapes))
            {
                string points = string.Join(" ", shape.Points.Select(xy).ToArray());
                string title = System.Web.HttpUtility.HtmlEncode(shape.Title ?? "");
                if (shape.Type == ShapeType.Pushpin)
                    writer.Write("<circle cx=\"" + points.Split(',')[0] + "\" cy=\"" + points.Split(',', ' ')[1] + "\" r=\"5\" fill=\"red\"><title>" + title + "</title></circle>");
                else
                    writer.Write("<" + (shape.Type == ShapeType.Polygon ? "polygon" : "polyline") + " points=\"" + points
                        + "\" fill=\"" + (shape.Type == ShapeType.Polygon ? "rgba(0,0,255,0.3)" : "none") + "\" stroke=\"blue\"><title>" + title + "</title></"
                        + (shape.Type == ShapeType.Polygon ? "polygon" : "polyline") + ">");
                writer.Write("<text x=\"0\" y=\"-10\">" + title + "</text>");
            }
            writer.Write("</svg>");
        }
    }
}
