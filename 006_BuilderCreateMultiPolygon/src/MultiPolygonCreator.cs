/*
 * Builds a MultiPolygon with SRID 1 from two polygons, using SqlGeometryBuilder's call sequence,
 * and returns it. The builder expects SetSrid first, then nested Begin/End pairs (geometry,
 * polygon, figure), and ConstructedGeometry is read only after the outer geometry ends.
 */
using Microsoft.SqlServer.Types;

namespace Builder_Create_MultiPolygon
{
    public class MultiPolygonCreator
    {
        public static SqlGeometry CreateMultipolygon()
        {
            SqlGeometryBuilder builder = new SqlGeometryBuilder();
            builder.SetSrid(1);

            // Create a MultiPolygon instance.
            builder.BeginGeometry(OpenGisGeometryType.MultiPolygon);
            builder.BeginGeometry(OpenGisGeometryType.Polygon);
            builder.BeginFigure(-77.0547, 38.872957);
            builder.AddLine(-77.057962, 38.87262);
            builder.AddLine(-77.058547, 38.870079);
            builder.AddLine(-77.055592, 38.86884);
            builder.AddLine(-77.053217, 38.870656);
            // Repeating the start point closes the ring, as every figure here does.
            builder.AddLine(-77.0547, 38.872957);
            builder.EndFigure();
            // A second figure in the same polygon becomes an interior ring; its points fall inside
            // the first ring's bounds.
            builder.BeginFigure(-77.056972, 38.870639);
            builder.AddLine(-77.055851, 38.870219);
            builder.AddLine(-77.054875, 38.870864);
            builder.AddLine(-77.055452, 38.871804);
            builder.AddLine(-77.056784, 38.871655);
            builder.AddLine(-77.056972, 38.870639);
            builder.EndFigure();
            builder.EndGeometry();
            // Second member polygon: one ring, no interior rings.
            builder.BeginGeometry(OpenGisGeometryType.Polygon);
            builder.BeginFigure(-77.056408, 38.875290);
            builder.AddLine(-77.056947, 38.875224);
            builder.AddLine(-77.057466, 38.873598);
            builder.AddLine(-77.057273, 38.872737);
            builder.AddLine(-77.055335, 38.873020);
            builder.AddLine(-77.055499, 38.874058);
            builder.AddLine(-77.056408, 38.875290);
            builder.EndFigure();
            builder.EndGeometry();
            builder.EndGeometry();
            return builder.ConstructedGeometry;
        }
    }
}
