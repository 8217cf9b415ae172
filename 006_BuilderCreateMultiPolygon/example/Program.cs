/*
 * Builds a multipolygon through MultiPolygonCreator, then prints its text form, member geometry
 * count, total point count and the first polygon's interior ring count.
 */
using System;
using Builder_Create_MultiPolygon;
using Microsoft.SqlServer.Types;

// Prints the multipolygon that MultiPolygonCreator builds, with its counts.
class Program
{
    static void Main()
    {
        SqlGeometry shape = MultiPolygonCreator.CreateMultipolygon();
        Console.WriteLine(shape.ToString());
        Console.WriteLine("Geometries: " + shape.STNumGeometries().Value);
        Console.WriteLine("Points: " + shape.STNumPoints().Value);
        // STGeometryN counts from 1, so index 1 selects the first polygon.
        Console.WriteLine("Interior rings of the first polygon: " + shape.STGeometryN(1).STNumInteriorRing().Value);
    }
}
