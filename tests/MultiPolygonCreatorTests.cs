/*
 * Checks MultiPolygonCreator.CreateMultipolygon's result: two polygons, only the first with one
 * interior ring, and the exact WKT, which lists longitude before latitude and holds each ring's
 * closing point.
 */
using Builder_Create_MultiPolygon;
using Microsoft.SqlServer.Types;
using Xunit;

public class MultiPolygonCreatorTests
{
    [Fact]
    public void BuildsTwoPolygonsTheFirstWithAHole()
    {
        SqlGeometry shape = MultiPolygonCreator.CreateMultipolygon();
        Assert.Equal(2, shape.STNumGeometries().Value);
        // STGeometryN counts from 1, so these are the first and second polygons.
        Assert.Equal(1, shape.STGeometryN(1).STNumInteriorRing().Value);
        Assert.Equal(0, shape.STGeometryN(2).STNumInteriorRing().Value);
        Assert.Equal(
            "MULTIPOLYGON (((-77.0547 38.872957, -77.057962 38.87262, -77.058547 38.870079, -77.055592 38.86884, -77.053217 38.870656, -77.0547 38.872957), "
            + "(-77.056972 38.870639, -77.055851 38.870219, -77.054875 38.870864, -77.055452 38.871804, -77.056784 38.871655, -77.056972 38.870639)), "
            + "((-77.056408 38.87529, -77.056947 38.875224, -77.057466 38.873598, -77.057273 38.872737, -77.055335 38.87302, -77.055499 38.874058, -77.056408 38.87529)))",
            shape.ToString());
    }
}
