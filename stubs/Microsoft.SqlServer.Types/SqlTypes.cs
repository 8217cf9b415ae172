// Stand-in (not the real Microsoft.SqlServer.Types, whose builders throw on Linux): SqlGeometry,
// SqlGeography and their builders, with only the members the project's parts call. They answer as
// SQL Server does (SqlTypes results, NULL where it gives NULL, 1-based indexes, its WKT) and are
// read by SqlClient as user-defined types in SQL Server's own serialization format.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.Server;

namespace Microsoft.SqlServer.Types
{
    public enum OpenGisGeometryType { Point = 1, LineString = 2, Polygon = 3, MultiPoint = 4, MultiLineString = 5, MultiPolygon = 6, GeometryCollection = 7 }
    public enum OpenGisGeographyType { Point = 1, LineString = 2, Polygon = 3, MultiPoint = 4, MultiLineString = 5, MultiPolygon = 6, GeometryCollection = 7 }

    /// <summary>What SqlGeometry and SqlGeography share: one shape of the spatial model.</summary>
    [Serializable]
    public abstract class SpatialInstance : INullable, IBinarySerialize
    {
        internal GeoData Data;

        public bool IsNull { get { return Data == null; } }

        internal abstract bool LatFirst { get; }

        public void Read(BinaryReader r) { Data = GeoData.Read(r, LatFirst); }

        public void Write(BinaryWriter w) { Data.Write(w, LatFirst); }

        public override string ToString() { return IsNull ? "Null" : Data.ToString(); }

        internal SqlInt32 NumGeometries()
        {
            if (IsNull) return SqlInt32.Null;
            if (Data.IsCollection) return Data.Parts.Count;
            return Data.Figures.Count == 0 ? 0 : 1;
        }

        internal SqlInt32 NumPoints() { return IsNull ? SqlInt32.Null : Data.Points().Count(); }

        internal GeoData GeometryN(int n)
        {
            if (Data.IsCollection) return n >= 1 && n <= Data.Parts.Count ? Data.Parts[n - 1] : null;
            return n == 1 && Data.Figures.Count > 0 ? Data : null;
        }

        internal GeoData PointN(int n)
        {
            double[] p = Data.Points().ElementAtOrDefault(n - 1);
            return p == null ? null : GeoData.Figure(Data.Srid, 1, new List<double[]> { p });
        }

        internal GeoData Ring(int n)
        {
            List<double[]> ring = Data.Type == 3 || Data.Type == 6 ? Data.AllFigures().ElementAtOrDefault(n - 1) : null;
            return ring == null ? null : GeoData.Figure(Data.Srid, 2, ring);
        }

        internal SqlDouble Coordinate(int axis)
        {
            return IsNull || Data.Type != 1 || Data.Figures.Count == 0 ? SqlDouble.Null : Data.Figures[0][0][axis];
        }
    }

    [Serializable]
    [SqlUserDefinedType(Format.UserDefined, IsByteOrdered = false, MaxByteSize = -1, Name = "geometry")]
    public class SqlGeometry : SpatialInstance
    {
        public SqlGeometry() { }

        internal SqlGeometry(GeoData data) { Data = data; }

        public static SqlGeometry Null { get { return new SqlGeometry(); } }

        internal override bool LatFirst { get { return false; } }

        static SqlGeometry Of(GeoData data) { return data == null ? Null : new SqlGeometry(data); }

        public SqlInt32 STNumGeometries() { return NumGeometries(); }

        public SqlInt32 STNumPoints() { return NumPoints(); }

        public SqlInt32 STNumInteriorRing()
        {
            return IsNull || Data.Type != 3 ? SqlInt32.Null : Math.Max(0, Data.Figures.Count - 1);
        }

        public SqlGeometry STGeometryN(int n) { return IsNull ? Null : Of(GeometryN(n)); }

        public SqlGeometry STPointN(int n) { return IsNull ? Null : Of(PointN(n)); }

        public SqlGeometry STExteriorRing() { return IsNull || Data.Type != 3 ? Null : Of(Ring(1)); }

        public SqlDouble STX { get { return Coordinate(0); } }

        public SqlDouble STY { get { return Coordinate(1); } }
    }

    [Serializable]
    [SqlUserDefinedType(Format.UserDefined, IsByteOrdered = false, MaxByteSize = -1, Name = "geography")]
    public class SqlGeography : SpatialInstance
    {
        public SqlGeography() { }

        internal SqlGeography(GeoData data) { Data = data; }

        public static SqlGeography Null { get { return new SqlGeography(); } }

        internal override bool LatFirst { get { return true; } }

        static SqlGeography Of(GeoData data) { return data == null ? Null : new SqlGeography(data); }

        public SqlBoolean InstanceOf(string geometryType)
        {
            if (IsNull) return SqlBoolean.Null;
            string own = GeoData.TypeNames[Data.Type];
            if (string.Equals(geometryType, own, StringComparison.OrdinalIgnoreCase)) return true;
            string[] supertypes = {
                "Geometry", Data.Type >= 4 ? "GeometryCollection" : null,
                Data.Type == 2 || Data.Type == 5 ? "Curve" : null, Data.Type == 3 || Data.Type == 6 ? "Surface" : null,
                Data.Type == 5 ? "MultiCurve" : null, Data.Type == 6 ? "MultiSurface" : null };
            return supertypes.Any(t => string.Equals(t, geometryType, StringComparison.OrdinalIgnoreCase));
        }

        public SqlInt32 STNumGeometries() { return NumGeometries(); }

        public SqlInt32 STNumPoints() { return NumPoints(); }

        public SqlInt32 NumRings()
        {
            return IsNull || (Data.Type != 3 && Data.Type != 6) ? SqlInt32.Null : Data.AllFigures().Count();
        }

        public SqlGeography STGeometryN(int n) { return IsNull ? Null : Of(GeometryN(n)); }

        public SqlGeography STPointN(int n) { return IsNull ? Null : Of(PointN(n)); }

        public SqlGeography RingN(int n) { return IsNull ? Null : Of(Ring(n)); }

        public SqlGeography STStartPoint() { return STPointN(1); }

        public SqlDouble Lat { get { return Coordinate(1); } }

        public SqlDouble Long { get { return Coordinate(0); } }

        public SqlInt32 STDimension() { return IsNull ? SqlInt32.Null : Data.Dimension(); }

        /// <summary>The normalised sum of the unit vectors of the vertices (a ring's closing repeat
        /// counted once).</summary>
        public SqlGeography EnvelopeCenter()
        {
            if (IsNull || Data.Dimension() < 0) return Null;
            double x = 0, y = 0, z = 0;
            foreach (double[] v in Vertices().Select(UnitVector)) { x += v[0]; y += v[1]; z += v[2]; }
            double len = Math.Sqrt(x * x + y * y + z * z);
            double lat = Math.Asin(z / len) * 180 / Math.PI, lon = Math.Atan2(y, x) * 180 / Math.PI;
            return new SqlGeography(GeoData.Figure(Data.Srid, 1, new List<double[]> { new[] { lon, lat } }));
        }

        /// <summary>The largest angle, in degrees, from EnvelopeCenter to a vertex.</summary>
        public SqlDouble EnvelopeAngle()
        {
            if (IsNull || Data.Dimension() < 0) return SqlDouble.Null;
            double[] c = UnitVector(EnvelopeCenter().Data.Figures[0][0]);
            return Vertices().Select(UnitVector)
                .Max(v => Math.Acos(Math.Max(-1, Math.Min(1, v[0] * c[0] + v[1] * c[1] + v[2] * c[2]))) * 180 / Math.PI);
        }

        IEnumerable<double[]> Vertices()
        {
            foreach (List<double[]> f in Data.AllFigures())
                for (int i = 0; i < f.Count; i++)
                    if (i == 0 || i < f.Count - 1 || f[i][0] != f[0][0] || f[i][1] != f[0][1]) yield return f[i];
        }

        static double[] UnitVector(double[] p)
        {
            double lon = p[0] * Math.PI / 180, lat = p[1] * Math.PI / 180;
            return new[] { Math.Cos(lat) * Math.Cos(lon), Math.Cos(lat) * Math.Sin(lon), Math.Sin(lat) };
        }
    }

    /// <summary>Builds a shape from Begin/End calls; figures take the points as given.</summary>
    public abstract class SpatialBuilder
    {
        int? srid;
        GeoData root;
        readonly Stack<GeoData> open = new Stack<GeoData>();
        List<double[]> figure;

        public void SetSrid(int srid)
        {
            if (this.srid != null) throw new FormatException("SetSrid may be called only once.");
            this.srid = srid;
        }

        protected void Begin(int type)
        {
            if (srid == null) throw new FormatException("SetSrid must be called before any shape is begun.");
            if (figure != null || (open.Count == 0 && root != null) || (open.Count > 0 && !open.Peek().IsCollection))
                throw new FormatException("A shape cannot begin here.");
            GeoData g = new GeoData(srid.Value, type);
            if (open.Count == 0) root = g; else open.Peek().Parts.Add(g);
            open.Push(g);
        }

        protected void StartFigure(double x, double y)
        {
            if (open.Count == 0 || open.Peek().IsCollection || figure != null) throw new FormatException("A figure cannot begin here.");
            figure = new List<double[]> { new[] { x, y } };
            open.Peek().Figures.Add(figure);
        }

        protected void Line(double x, double y)
        {
            if (figure == null) throw new FormatException("AddLine needs a figure begun.");
            figure.Add(new[] { x, y });
        }

        public void EndFigure()
        {
            if (figure == null) throw new FormatException("No figure to end.");
            if (open.Peek().Type == 3 && (figure.Count < 4 || figure[0][0] != figure[figure.Count - 1][0] || figure[0][1] != figure[figure.Count - 1][1]))
                throw new FormatException("A polygon ring must have at least four points and be closed.");
            figure = null;
        }

        protected void End()
        {
            if (open.Count == 0 || figure != null) throw new FormatException("No shape to end.");
            open.Pop();
        }

        internal GeoData Constructed()
        {
            if (root == null || open.Count > 0) throw new FormatException("The shape is not complete.");
            return root;
        }
    }

    public class SqlGeometryBuilder : SpatialBuilder
    {
        public void BeginGeometry(OpenGisGeometryType type) { Begin((int)type); }
        public void BeginFigure(double x, double y) { StartFigure(x, y); }
        public void AddLine(double x, double y) { Line(x, y); }
        public void EndGeometry() { End(); }
        public SqlGeometry ConstructedGeometry { get { return new SqlGeometry(Constructed()); } }
    }

    /// <summary>
    /// SetSrid takes any value for a geography here, while SQL Server's geography accepts only an
    /// SRID listed in sys.spatial_reference_systems.
    /// </summary>
    public class SqlGeographyBuilder : SpatialBuilder
    {
        public void BeginGeography(OpenGisGeographyType type) { Begin((int)type); }
        /// <summary>
        /// Latitude is not range-checked here, while SQL Server's geography rejects a latitude
        /// outside -90 to 90 degrees.
        /// </summary>
        public void BeginFigure(double latitude, double longitude) { StartFigure(longitude, latitude); }
        public void AddLine(double latitude, double longitude) { Line(longitude, latitude); }
        public void EndGeography() { End(); }
        public SqlGeography ConstructedGeography { get { return new SqlGeography(Constructed()); } }
    }
}
