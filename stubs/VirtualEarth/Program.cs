// Stand-in for the Virtual Earth token and route web services (not the real services, which can't
// be had): one small HTTP server on 127.0.0.1 answering the SOAP calls that VE_Route_Service makes.
// The token service issues tokens; the route service takes the waypoints it receives and returns
// one leg between each two consecutive waypoints, each with a depart and an arrive item, whose
// distance is the great-circle distance in miles and whose time follows from a driving speed.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace VirtualEarthStandIn
{
    static class Program
    {
        const double EarthRadiusMiles = 3958.8;
        const double DrivingMilesPerHour = 50;
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace MapPoint = "http://s.mappoint.net/mappoint-30/";
        static readonly XNamespace Contracts = "http://dev.virtualearth.net/webservices/v1/route/contracts";
        static readonly XNamespace Route = "http://dev.virtualearth.net/webservices/v1/route";
        static readonly XNamespace Common = "http://dev.virtualearth.net/webservices/v1/common";
        static readonly ConcurrentDictionary<string, DateTime> tokens = new ConcurrentDictionary<string, DateTime>();

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8081/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XElement body, reply;
                int status = 200;
                try
                {
                    body = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    reply = body.Name.LocalName == "GetClientToken" ? Token(body) : body.Name.LocalName == "CalculateRoute" ? CalculateRoute(body) : null;
                    if (reply == null) throw new InvalidOperationException("Unknown operation " + body.Name.LocalName);
                }
                catch (Exception e) when (e is InvalidOperationException || e is System.Xml.XmlException || e is FormatException)
                {
                    status = 500;
                    reply = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", e.Message));
                }
                Console.WriteLine(context.Request.Url.AbsolutePath + " -> " + (status == 200 ? reply.Name.LocalName : "fault"));
                byte[] bytes = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply))).ToString(SaveOptions.DisableFormatting));
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static XElement Token(XElement request)
        {
            XElement minutes = request.Descendants(MapPoint + "TokenValidityDurationMinutes").FirstOrDefault();
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = DateTime.UtcNow.AddMinutes(minutes == null ? 15 : int.Parse(minutes.Value, CultureInfo.InvariantCulture));
            Console.WriteLine("issued token " + token);
            return new XElement(MapPoint + "GetClientTokenResponse", new XElement(MapPoint + "GetClientTokenResult", token));
        }

        static XElement CalculateRoute(XElement request)
        {
            string token = request.Descendants().Where(e => e.Name.LocalName == "Token").Select(e => e.Value).FirstOrDefault() ?? "";
            DateTime expiry;
            if (!tokens.TryGetValue(token, out expiry) || expiry < DateTime.UtcNow)
                throw new InvalidOperationException("The credentials are not valid: no token was issued as '" + token + "'.");
            var waypoints = request.Descendants().Where(e => e.Name.LocalName == "Waypoint").Select(w => new
            {
                Description = (string)w.Elements().FirstOrDefault(e => e.Name.LocalName == "Description") ?? "",
                Latitude = Coordinate(w, "Latitude"),
                Longitude = Coordinate(w, "Longitude")
            }).ToList();
            if (waypoints.Count < 2) throw new InvalidOperationException("A route needs at least two waypoints.");

            XElement legs = new XElement(Route + "Legs");
            for (int i = 0; i + 1 < waypoints.Count; i++)
            {
                var from = waypoints[i];
                var to = waypoints[i + 1];
                double miles = GreatCircleMiles(from.Latitude, from.Longitude, to.Latitude, to.Longitude);
                legs.Add(new XElement(Route + "RouteLeg", new XElement(Route + "Itinerary",
                    Item("Depart " + from.Description, miles),
                    Item("Arrive at " + to.Description, 0))));
            }
            return new XElement(Contracts + "CalculateRouteResponse",
                new XElement(Contracts + "CalculateRouteResult",
                    new XElement(Common + "ResponseSummary", new XElement(Common + "StatusCode", "Success")),
                    new XElement(Route + "Result", legs)));
        }

        static XElement Item(string text, double miles)
        {
            long seconds = (long)Math.Round(miles / DrivingMilesPerHour * 3600);
            return new XElement(Route + "ItineraryItem",
                new XElement(Route + "Summary",
                    new XElement(Route + "Distance", miles.ToString("R", CultureInfo.InvariantCulture)),
                    new XElement(Route + "TimeInSeconds", seconds)),
                new XElement(Route + "Text", text));
        }

        static double Coordinate(XElement waypoint, string name)
        {
            XElement e = waypoint.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
            if (e == null) throw new FormatException("A waypoint has no " + name + ".");
            return double.Parse(e.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>The haversine distance between two points, in miles.</summary>
        static double GreatCircleMiles(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusMiles * Math.Asin(Math.Sqrt(a));
        }
    }
}
