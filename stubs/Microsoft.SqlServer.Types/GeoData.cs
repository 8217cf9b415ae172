// Stand-in (not the real Microsoft.SqlServer.Types): the spatial model shared by the SqlGeometry and
// SqlGeography stand-ins and by the SQL Server stand-in. It holds a shape as a tree, reads and
// writes SQL Server's spatial serialization format (version 1), and reads and writes WKT.
// Coordinates are kept as (x, y); for geography x is the longitude and y the latitude.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.SqlServer.Types
{
    internal sealed class GeoData
    {
        internal static readonly string[] TypeNames =
            { "", "Point", "LineString", "Polygon", "MultiPoint", "MultiLineString", "MultiPolygon", "GeometryCollection" };

        public int Srid;
        public int Type;
        public List<List<double[]>> Figures = new List<List<double[]>>();
        public List<GeoData> Parts = new List<GeoData>();

        public GeoData(int srid, int type) { Srid = srid; Type = type; }

        public bool IsCollection { get { return Type >= 4; } }

        public IEnumerable<double[]> Points()
        {
            if (IsCollection) { foreach (GeoData p in Parts) foreach (double[] pt in p.Points()) yield return pt; }
            else foreach (List<double[]> f in Figures) foreach (double[] pt in f) yield return pt;
        }

        public IEnumerable<List<double[]>> AllFigures()
        {
            if (IsCollection) { foreach (GeoData p in Parts) foreach (List<double[]> f in p.AllFigures()) yield return f; }
            else foreach (List<double[]> f in Figures) yield return f;
        }

        public int Dimension()
        {
            if (!IsCollection) return Figures.Count == 0 ? -1 : (Type == 1 ? 0 : Type == 2 ? 1 : 2);
            int d = -1;
            foreach (GeoData p in Parts) d = Math.Max(d, p.Dimension());
            return d;
        }

        public static GeoData Figure(int srid, int type, List<double[]> figure)
        {
            GeoData g = new GeoData(srid, type);
            g.Figures.Add(figure);
            return g;
        }

        // ---- SQL Server serialization (version 1) ----
        public void Write(BinaryWriter w, bool latFirst)
        {
            List<double[]> points = new List<double[]>();
            List<KeyValuePair<byte, int>> figures = new List<KeyValuePair<byte, int>>();
            List<int[]> shapes = new List<int[]>();
            Flatten(-1, points, figures, shapes);
            w.Write(Srid);
            w.Write((byte)1);
            w.Write((byte)0x04);
            w.Write(points.Count);
            foreach (double[] p in points)
            {
                w.Write(latFirst ? p[1] : p[0]);
                w.Write(latFirst ? p[0] : p[1]);
            }
            w.Write(figures.Count);
            foreach (KeyValuePair<byte, int> f in figures) { w.Write(f.Key); w.Write(f.Value); }
            w.Write(shapes.Count);
            foreach (int[] s in shapes) { w.Write(s[0]); w.Write(s[1]); w.Write((byte)s[2]); }
        }

        void Flatten(int parent, List<double[]> points, List<KeyValuePair<byte, int>> figures, List<int[]> shapes)
        {
            int index = shapes.Count;
            bool empty = !Points().Any();
            shapes.Add(new int[] { parent, empty ? -1 : figures.Count, Type });
            if (IsCollection) { foreach (GeoData p in Parts) p.Flatten(index, points, figures, shapes); return; }
            for (int i = 0; i < Figures.Count; i++)
            {
                figures.Add(new KeyValuePair<byte, int>((byte)(Type == 3 ? (i == 0 ? 2 : 0) : 1), points.Count));
                points.AddRange(Figures[i]);
            }
        }

        public static GeoData Read(BinaryReader r, bool latFirst)
        {
            int srid = r.ReadInt32();
            byte version = r.ReadByte();
            if (version != 1 && version != 2) throw new FormatException("Unsupported spatial serialization version " + version);
            byte props = r.ReadByte();
            bool hasZ = (props & 1) != 0, hasM = (props & 2) != 0;
            int npoints = (props & 0x08) != 0 ? 1 : (props & 0x10) != 0 ? 2 : r.ReadInt32();
            double[][] pts = new double[npoints][];
            for (int i = 0; i < npoints; i++)
            {
                double a = r.ReadDouble(), b = r.ReadDouble();
                pts[i] = latFirst ? new[] { b, a } : new[] { a, b };
            }
            if (hasZ) for (int i = 0; i < npoints; i++) r.ReadDouble();
            if (hasM) for (int i = 0; i < npoints; i++) r.ReadDouble();
            if ((props & 0x18) != 0)
                return Figure(srid, npoints == 1 ? 1 : 2, new List<double[]>(pts));
            int nfig = r.ReadInt32();
            int[] figOffsets = new int[nfig];
            for (int i = 0; i < nfig; i++) { r.ReadByte(); figOffsets[i] = r.ReadInt32(); }
            int nshapes = r.ReadInt32();
            int[][] shapes = new int[nshapes][];
            for (int i = 0; i < nshapes; i++) shapes[i] = new[] { r.ReadInt32(), r.ReadInt32(), r.ReadByte() };
            return Build(0, srid, pts, figOffsets, shapes);
        }

        static GeoData Build(int index, int srid, double[][] pts, int[] figOffsets, int[][] shapes)
        {
            GeoData g = new GeoData(srid, shapes[index][2]);
            if (g.IsCollection)
            {
                for (int i = index + 1; i < shapes.Length; i++)
                    if (shapes[i][0] == index) g.Parts.Add(Build(i, srid, pts, figOffsets, shapes));
                return g;
            }
            int first = shapes[index][1];
            if (first < 0) return g;
            int end = figOffsets.Length;
            for (int i = index + 1; i < shapes.Length; i++)
                if (shapes[i][1] >= 0) { end = shapes[i][1]; break; }
            for (int f = first; f < end; f++)
            {
                int stop = f + 1 < figOffsets.Length ? figOffsets[f + 1] : pts.Length;
                List<double[]> fig = new List<double[]>();
                for (int p = figOffsets[f]; p < stop; p++) fig.Add(pts[p]);
                g.Figures.Add(fig);
            }
            return g;
        }

        // ---- WKT ----
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(TypeNames[Type].ToUpperInvariant());
            if (!Points().Any()) return sb.Append(" EMPTY").ToString();
            sb.Append(' ');
            AppendBody(sb);
            return sb.ToString();
        }

        void AppendBody(StringBuilder sb)
        {
            if (Type == 7) { sb.Append('('); AppendList(sb, Parts, (p, b) => b.Append(p.ToString())); sb.Append(')'); return; }
            if (IsCollection) { sb.Append('('); AppendList(sb, Parts, (p, b) => p.AppendBody(b)); sb.Append(')'); return; }
            if (Type == 3) { sb.Append('('); AppendList(sb, Figures, AppendFigure); sb.Append(')'); return; }
            AppendFigure(Figures[0], sb);
        }

        static void AppendFigure(List<double[]> fig, StringBuilder sb)
        {
            sb.Append('(');
            AppendList(sb, fig, (p, b) => b.Append(Num(p[0])).Append(' ').Append(Num(p[1])));
            sb.Append(')');
        }

        static void AppendList<T>(StringBuilder sb, List<T> items, Action<T, StringBuilder> append)
        {
            for (int i = 0; i < items.Count; i++) { if (i > 0) sb.Append(", "); append(items[i], sb); }
        }

        static string Num(double d) { return d.ToString("R", CultureInfo.InvariantCulture); }

        public static GeoData Parse(string wkt, int srid)
        {
            int pos = 0;
            GeoData g = ParseTagged(wkt, ref pos, srid);
            Skip(wkt, ref pos);
            if (pos != wkt.Length) throw new FormatException("Unexpected text in WKT at " + pos);
            return g;
        }

        static GeoData ParseTagged(string s, ref int pos, int srid)
        {
            Skip(s, ref pos);
            int start = pos;
            while (pos < s.Length && char.IsLetter(s[pos])) pos++;
            string name = s.Substring(start, pos - start);
            int type = Array.FindIndex(TypeNames, n => n.Length > 0 && string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (type < 1) throw new FormatException("Unknown WKT type '" + name + "'");
            GeoData g = new GeoData(srid, type);
            Skip(s, ref pos);
            if (string.Compare(s, pos, "EMPTY", 0, 5, StringComparison.OrdinalIgnoreCase) == 0) { pos += 5; return g; }
            ParseBody(g, s, ref pos);
            return g;
        }

        static void ParseBody(GeoData g, string s, ref int pos)
        {
            if (g.Type == 1 || g.Type == 2) { g.Figures.Add(ParseFigure(s, ref pos)); return; }
            Expect(s, ref pos, '(');
            do
            {
                if (g.Type == 3) g.Figures.Add(ParseFigure(s, ref pos));
                else if (g.Type == 7) g.Parts.Add(ParseTagged(s, ref pos, g.Srid));
                else
                {
                    GeoData part = new GeoData(g.Srid, g.Type - 3);
                    Skip(s, ref pos);
                    if (g.Type == 4 && s[pos] != '(') part.Figures.Add(new List<double[]> { ParsePoint(s, ref pos) });
                    else ParseBody(part, s, ref pos);
                    g.Parts.Add(part);
                }
                Skip(s, ref pos);
            } while (pos < s.Length && s[pos] == ',' && ++pos > 0);
            Expect(s, ref pos, ')');
        }

        static List<double[]> ParseFigure(string s, ref int pos)
        {
            List<double[]> fig = new List<double[]>();
            Expect(s, ref pos, '(');
            do { fig.Add(ParsePoint(s, ref pos)); Skip(s, ref pos); } while (pos < s.Length && s[pos] == ',' && ++pos > 0);
            Expect(s, ref pos, ')');
            return fig;
        }

        static double[] ParsePoint(string s, ref int pos)
        {
            double x = ParseNumber(s, ref pos), y = ParseNumber(s, ref pos);
            Skip(s, ref pos);
            while (pos < s.Length && s[pos] != ',' && s[pos] != ')') ParseNumber(s, ref pos);
            return new[] { x, y };
        }

        static double ParseNumber(string s, ref int pos)
        {
            Skip(s, ref pos);
            int start = pos;
            while (pos < s.Length && "+-.0123456789eE".IndexOf(s[pos]) >= 0) pos++;
            return double.Parse(s.Substring(start, pos - start), CultureInfo.InvariantCulture);
        }

        static void Expect(string s, ref int pos, char c)
        {
            Skip(s, ref pos);
            if (pos >= s.Length || s[pos] != c) throw new FormatException("Expected '" + c + "' in WKT at " + pos);
            pos++;
        }

        static void Skip(string s, ref int pos) { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
    }
}
