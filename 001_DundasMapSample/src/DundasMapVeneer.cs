/*
 * Turns SQL Server spatial values (SqlGeography and SqlGeometry) into map shapes and symbols, puts
 * them on named layers of a wrapped map control, highlights one shape at a time and sets the
 * visible map limits. Rows of a DataTable or a single geography value pass through the converters
 * (polygon to Shape, point to Symbol); the results are styled, named from the layer name plus a
 * static counter, and added to the control's Shapes or Symbols collections. The display methods
 * then reset MapLimits around what they drew, using the extent overloads, which can also take
 * presets, raw bounds or a geography envelope. FlashShape and ClearHighlights share the remembered
 * highlighted shape and its earlier color.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;

using Dundas.Maps.WinControl;

using Microsoft.SqlServer.Types;

public class DundasMapVeneer
{ 
    /// <summary>
    /// Multiplier applied to a shape's half-width and half-height when framing it, and the fallback
    /// whenever a caller passes an expand value of zero or less.
    /// </summary>
    private const double DEFAULT_EXPAND_EXTENT = 2.0;
    /// <summary>
    /// Smallest frame width and height in map units, so a single point or a very thin shape still
    /// gets a view of non-zero size.
    /// </summary>
    private const double MIN_WIDTH  = 1.0;
    private const double MIN_HEIGHT = 1.0;
    
    public enum EnumExtent {eWorld=0, eCONUS=1, eNorthAmerica=2};
    public enum EnumWKTOrder { eGeometry=0, eGeography=1 };

    private Dundas.Maps.WinControl.MapControl
        m_map;
    /// <summary>
    /// Fill color the highlighted shape had before FlashShape recolored it; it is written and
    /// restored together with m_highlight_shape.
    /// </summary>
    private System.Drawing.Color
        m_oldcolor;
    private Dundas.Maps.WinControl.Shape
        m_highlight_shape = null;

    /// <summary>
    /// Lets the converters reject a geography of the wrong type by throwing ApplicationException
    /// before any conversion work is done.
    /// </summary>
    public void Assert(bool val, string msg)
    {
        if (val) return;

        throw new ApplicationException("ASSERTION FAILED: " + msg);
    }

    /// <summary>
    /// Static, so one counter is shared by every instance; each added item increments it, which
    /// keeps names such as layer name plus number unique even after a layer is cleared and loaded
    /// again.
    /// </summary>
    static private int
        m_id = 0;
    public DundasMapVeneer(MapControl map)
    {
        m_map = map;
    }

    public MapControl Map
    {
        get { return m_map; }
    }
    public void LoadMap(bool debug)
    {
        // clear out all the legends
        if (m_map.Legends.Count > 0) {
            // Removing from the last index down means each RemoveAt leaves the indices still to be
            // visited unchanged.
            for(int i=m_map.Legends.Count-1; i>=0; i--)
                m_map.Legends.RemoveAt(i);
        }

        // reset the navigation panel
        m_map.NavigationPanel.Visible = true;
        m_map.NavigationPanel.Size.Width = 50;
        m_map.NavigationPanel.Size.Height = 50;
        m_map.NavigationPanel.PanelStyle = NavigationPanelStyle.TriangularButtons;
        m_map.NavigationPanel.Location.X = 0;
        m_map.NavigationPanel.Location.Y = 0;

        // reset the zoom panel
        m_map.ZoomPanel.Visible = true;
        m_map.ZoomPanel.Location.X = 12;
        m_map.ZoomPanel.Location.Y = 55;
        m_map.ZoomPanel.Size.Width = 25;
        m_map.ZoomPanel.Size.Height = 200;
        m_map.ZoomPanel.PanelStyle = ZoomPanelStyle.CircularButtons;

        // reset the distance scale panel
        m_map.DistanceScalePanel.Visible = false;

        // enable some properties
        m_map.KeyboardNavigation = true;
        m_map.MouseWheelZooming = true;
        m_map.Parallels.Visible = true;
        m_map.Meridians.Visible = true;
        m_map.GridUnderContent = false;

        // determine the map projection
        m_map.Projection = Dundas.Maps.WinControl.Projection.Equirectangular;
    }
    public void ShowLayer(string layername)
    {
        int
            ind = m_map.Layers.GetIndex(layername);

        // An unknown layer name (GetIndex returns -1) is silently ignored; HideLayer follows the
        // same rule.
        if (ind == -1) return;

        m_map.Layers[ind].Visibility = LayerVisibility.Shown;
    }
    public void HideLayer(string layername)
    {
        int
            ind = m_map.Layers.GetIndex(layername);

        if (ind == -1) return;

        m_map.Layers[ind].Visibility = LayerVisibility.Hidden;
    }
    public void LoadLayer(string layername, DataTable dt, int spatialcolumn)
    {
        // first clear the layer
        ClearLayer(layername);

        // An empty table still clears the layer's items, but a layer that does not exist yet is
        // not created.
        if (dt.Rows.Count == 0) return;

        // make sure the layer exists
        if (m_map.Layers.GetIndex(layername) == -1)
            m_map.Layers.Add(layername);

        // go through each record
        SqlGeography
            g;

        // Only the first row's type picks the branch; every row is then converted with that
        // branch's converter, so a row of another type fails that converter's Assert. A first row
        // that is neither point nor polygon adds nothing.
        g = (SqlGeography)dt.Rows[0][spatialcolumn];

        if (g.InstanceOf("Point").Value) {
            foreach (DataRow row in dt.Rows) {
                g = (SqlGeography)row[spatialcolumn];
                Symbol symbol = SqlGeographyPointToSymbol(g);
                symbol.MarkerStyle = MarkerStyle.Rectangle;
                symbol.Width  = 8;
                symbol.Height = 8;
                symbol.Color  = System.Drawing.Color.Red;
                symbol.BorderColor = System.Drawing.Color.White;
                symbol.BorderWidth = 1;
                m_id++;
                symbol.Name = layername + m_id.ToString();
                symbol.Layer = layername;
                m_map.Symbols.Add(symbol);
            }
        } 
        else if (g.InstanceOf("Polygon").Value || g.InstanceOf("MultiPolygon").Value) {
            foreach (DataRow row in dt.Rows) {
                g = (SqlGeography)row[spatialcolumn];
                Shape shape = SqlGeographyPolygonToShape(g);
                shape.BorderWidth = 1;
                shape.BorderColor = System.Drawing.Color.DarkGoldenrod;
                shape.BorderStyle = MapDashStyle.Solid;
                m_id++;
                shape.Name = layername + m_id.ToString();
                // The label always comes from column 0 of the row, whatever spatialcolumn is.
                shape.Text = row[0].ToString();
                shape.Layer = layername;
                m_map.Shapes.Add(shape);
            }
        }
    }
    /// <summary>
    /// Matching items are gathered into lists first and removed afterwards, because removing from a
    /// collection while a foreach walks it would break the enumeration. Shapes, symbols and paths
    /// are all cleared.
    /// </summary>
    public void ClearLayer(string layername)
    {
        // remove shapes
        List<Shape> shapes = new List<Shape>();
        foreach (Shape s in m_map.Shapes) {
            if (s.Layer == layername) shapes.Add(s);
        }
        foreach (Shape s in shapes)
            m_map.Shapes.Remove(s);

        // remove symbols
        List<Symbol> symbols = new List<Symbol>();
        foreach (Symbol s in m_map.Symbols) {
            if (s.Layer == layername) symbols.Add(s);
        }
        foreach (Symbol s in symbols)
            m_map.Symbols.Remove(s);

        // remove paths
        List<Path> paths = new List<Path>();
        foreach (Path p in m_map.Paths) {
            if (p.Layer == layername) paths.Add(p);
        }
        foreach (Path p in paths)
            m_map.Paths.Remove(p);
    }
    /// <summary>
    /// Builds one polygon segment per sub-geometry over a single flat point array. Each segment's
    /// Length is the point count of its sub-geometry, so AddSegments cuts the array in order: two
    /// polygons of 5 and 4 points give 9 points, indices 0–4 then 5–8. Points of interior rings
    /// fall inside their polygon's segment. Zero geometries or zero points return null.
    /// </summary>
    public Dundas.Maps.WinControl.Shape SqlGeometryPolygonToShape(SqlGeometry g)
    {
        int 
            numgeoms = 0,
            numrings = 0,
            numpoints = 0;

        if (!g.STNumGeometries().IsNull) numgeoms = g.STNumGeometries().Value;
        if (!g.STNumInteriorRing().IsNull) numrings = g.STNumInteriorRing().Value;
        if (!g.STNumPoints().IsNull) numpoints = g.STNumPoints().Value;

        // quick return if no polygons
        if (numgeoms == 0) return null;

        // quick return if no points
        if (numpoints == 0) return null;

        ShapeSegment 
            []map_segment  = new ShapeSegment[numgeoms];

        // initial coordinate array
        MapPoint
            []map_coords = new MapPoint[numpoints];

        // initialize arrays
        SqlGeometry
            geom;

        int
            point_count = 0;

        for(int geom_count=0; geom_count<numgeoms; geom_count++) {
            // get the next geometry
            geom = g.STGeometryN(geom_count+1);

            numpoints = geom.STNumPoints().Value;
            map_segment[geom_count].Type = SegmentType.Polygon;
            map_segment[geom_count].Length = numpoints;

            for(int pt_count=0;pt_count<numpoints;pt_count++) {
                map_coords[point_count].X = geom.STPointN(pt_count+1).STX.Value;
                map_coords[point_count].Y = geom.STPointN(pt_count+1).STY.Value;
                point_count++;
            }
        }

        Dundas.Maps.WinControl.Shape shp = new Dundas.Maps.WinControl.Shape();
        shp.AddSegments(map_coords, map_segment);
        return shp;
    }
    /// <summary>
    /// Same layout as the geometry version, except that X comes from longitude and Y from latitude,
    /// and non-polygon input throws through Assert.
    /// </summary>
    public Dundas.Maps.WinControl.Shape SqlGeographyPolygonToShape(SqlGeography g)
    {
        Assert(g.InstanceOf("Polygon").Value || g.InstanceOf("MultiPolygon").Value, "SqlGeography instance is not a polygon");

        int 
            numgeoms = 0,
            numrings = 0,
            numpoints = 0;

        // A null count is taken as zero, which leads to the null return below.
        if (!g.STNumGeometries().IsNull) numgeoms = g.STNumGeometries().Value;
        if (!g.NumRings().IsNull) numrings = g.NumRings().Value;
        if (!g.STNumPoints().IsNull) numpoints = g.STNumPoints().Value;

        // quick return if no polygons
        if (numgeoms == 0) return null;

        // quick return if no points
        if (numpoints == 0) return null;

        ShapeSegment 
            []map_segment  = new ShapeSegment[numgeoms];

        // initial coordinate array
        MapPoint
            []map_coords = new MapPoint[numpoints];

        // initialize arrays
        SqlGeography
            geom;

        int
            point_count = 0;

        for(int geom_count=0; geom_count<numgeoms; geom_count++) {
            // get the next geometry
            geom = g.STGeometryN(geom_count+1);

            numpoints = geom.STNumPoints().Value;
            map_segment[geom_count].Type = SegmentType.Polygon;
            map_segment[geom_count].Length = numpoints;

            for(int pt_count=0;pt_count<numpoints;pt_count++) {
                map_coords[point_count].X = geom.STPointN(pt_count+1).Long.Value;
                map_coords[point_count].Y = geom.STPointN(pt_count+1).Lat.Value;
                point_count++;
            }
        }

        Dundas.Maps.WinControl.Shape shp = new Dundas.Maps.WinControl.Shape();
        shp.AddSegments(map_coords, map_segment);
        return shp;
    }
    /// <summary>
    /// For a point, STStartPoint is the point itself, so X is its longitude and Y its latitude.
    /// </summary>
    public Dundas.Maps.WinControl.Symbol SqlGeographyPointToSymbol(SqlGeography g)
    {
        Assert(g.InstanceOf("Point").Value, "SqlGeography instance is not a point");

        Dundas.Maps.WinControl.Symbol sym = new Symbol();
        sym.X = g.STStartPoint().Long.Value;
        sym.Y = g.STStartPoint().Lat.Value;
        return sym;
    }

    #region map 
    /// <summary>
    /// Dispatches on STDimension: 0 point, 1 line, 2 polygon. Without a buffer a polygon gets
    /// border width 3; with one, the geography gets width 1 and the unlabeled buffer width 3. Both
    /// go to the same layer, and since each draw resets the extent, the buffer, drawn last, decides
    /// the final view. Update redraws once at the end.
    /// </summary>
    public void ShowSqlGeography(string layername, SqlGeography geog, SqlGeography buffer, string text, bool clear)
    {
        if (clear) ClearLayer(layername);

        // if the buffer is null, then draw geog normally
        if (buffer == null) {
            switch (geog.STDimension().Value) {
                case 0 : ShowSqlGeographyPoint(layername, geog, text); break;
                case 1 : ShowSqlGeographyLine(layername, geog, text); break;
                case 2 : ShowSqlGeographyPolygon(layername, geog, text, 3); break;
            }
        } else {
            switch (geog.STDimension().Value) {
                case 0 : ShowSqlGeographyPoint(layername, geog, text); break;
                case 1 : ShowSqlGeographyLine(layername, geog, text); break;
                case 2 : ShowSqlGeographyPolygon(layername, geog, text, 1); break;
            }
            switch (buffer.STDimension().Value) {
                case 0 : ShowSqlGeographyPoint(layername, buffer, ""); break;
                case 1 : ShowSqlGeographyLine(layername, buffer, ""); break;
                case 2 : ShowSqlGeographyPolygon(layername, buffer, "", 3); break;
            }
        }
        m_map.Update();
    }
    private void ShowSqlGeographyPoint(string layername, SqlGeography geog, string text)
    {
        Dundas.Maps.WinControl.Symbol symbol = SqlGeographyPointToSymbol(geog);
        symbol.MarkerStyle = MarkerStyle.Star;
        symbol.Width  = 15;
        symbol.Height = 15;
        symbol.Color  = System.Drawing.Color.Red;
        symbol.BorderColor = System.Drawing.Color.White;
        symbol.BorderWidth = 1;
        m_id++;
        symbol.Name = layername + m_id.ToString();
        symbol.Text = text;
        symbol.TextAlignment = TextAlignment.Bottom;
        // Derives a bold font from the control's own font, so labels follow its family and size.
        symbol.Font = new System.Drawing.Font(m_map.Font, System.Drawing.FontStyle.Bold);
        symbol.TextShadowOffset = 2;
        symbol.Layer = layername;
        // The layer is created on first use, so callers need not add it beforehand.
        if (m_map.Layers.GetIndex(layername) == -1) m_map.Layers.Add(layername);
        m_map.Symbols.Add(symbol);

        // set my extent too
        SetMapExtent(symbol);
    }
    private void ShowSqlGeographyLine(string layername, SqlGeography geog, string text)
    {
    }
    private void ShowSqlGeographyPolygon(string layername, SqlGeography geog, string text, int borderwidth)
    {
        Dundas.Maps.WinControl.Shape shp = SqlGeographyPolygonToShape(geog);
        shp.BorderStyle = MapDashStyle.Solid;
        shp.BorderColor = System.Drawing.Color.Red;
        shp.BorderWidth = borderwidth;
        m_id++;
        shp.Name = layername + m_id.ToString();
        shp.Text = text;
        shp.Layer = layername;
        if (m_map.Layers.GetIndex(layername) == -1) m_map.Layers.Add(layername);
        m_map.Shapes.Add(shp);

        // set my extent too
        SetMapExtent(shp, DEFAULT_EXPAND_EXTENT);
    }
    #endregion
    /// <summary>
    /// First restores the previously highlighted shape and pumps messages so the restored color is
    /// drawn, then records the new shape's color. Flashing the same shape twice still works: the
    /// restore runs first, so the color remembered is the original one, not the highlight.
    /// </summary>
    public void FlashShape(Dundas.Maps.WinControl.Shape s)
    {
        // reset earlier
        if (m_highlight_shape != null) {
            m_highlight_shape.Color = m_oldcolor;
            m_map.Update();
            System.Windows.Forms.Application.DoEvents();
        }

        m_oldcolor = s.Color;
        m_highlight_shape = s;
        // Alpha 192 of 255 keeps the highlight partly see-through over whatever lies beneath.
        s.Color = System.Drawing.Color.FromArgb(192, System.Drawing.Color.DeepSkyBlue.R, System.Drawing.Color.DeepSkyBlue.G, System.Drawing.Color.DeepSkyBlue.B);
        m_map.Update();
    }
    public void ClearHighlights()
    {
        // Does nothing when no shape is highlighted, so it can be called repeatedly.
        if (m_highlight_shape == null) return;

        m_highlight_shape.Color = m_oldcolor;
        m_highlight_shape = null;
        m_map.Update();
    }
    #region map extent
    public void SetMapExtent(EnumExtent ext)
    {
        switch (ext) {
            case EnumExtent.eWorld :
                SetMapExtent(-180, -90, 180, 90);
                m_map.Projection = Dundas.Maps.WinControl.Projection.Equirectangular;
                break;
            case EnumExtent.eCONUS :
                SetMapExtent(-130, 25, -60, 45);
                m_map.Projection = Dundas.Maps.WinControl.Projection.Robinson;
                break;
            case EnumExtent.eNorthAmerica :
                SetMapExtent(-160, 15, -60, 90);
                m_map.Projection = Dundas.Maps.WinControl.Projection.Eckert1;
                break;
        }

        // The projection center is the midpoint of the limits just set; eCONUS, for example, gives
        // (-95, 35).
        m_map.ProjectionCenter.X = (m_map.MapLimits.MinimumX + m_map.MapLimits.MaximumX)/2;
        m_map.ProjectionCenter.Y = (m_map.MapLimits.MinimumY + m_map.MapLimits.MaximumY)/2;
    }
    /// <summary>
    /// Writes the four limits as given, without checking that each minimum lies below its maximum.
    /// </summary>
    public void SetMapExtent(double minx, double miny, double maxx, double maxy)
    {   
        m_map.MapLimits.MinimumX = minx;
        m_map.MapLimits.MinimumY = miny;
        m_map.MapLimits.MaximumX = maxx;
        m_map.MapLimits.MaximumY = maxy;
    }
    /// <summary>
    /// Example: a shape spanning x 10..14 and y 20..22 with expand 2 has center (12, 21),
    /// half-sizes 2·2=4 and 2·1=2, so the limits become x 8..16 and y 19..23. A shape of zero width
    /// still gets a half-width of 0.5 from MIN_WIDTH.
    /// </summary>
    public void SetMapExtent(Dundas.Maps.WinControl.Shape s, double expand)
    {
        // get sector boundaries
        double
            minx = s.ShapeData.MinimumExtent.X,
            miny = s.ShapeData.MinimumExtent.Y,
            maxx = s.ShapeData.MaximumExtent.X,
            maxy = s.ShapeData.MaximumExtent.Y;

        // find the center
        double
            cx = ((minx + maxx) / 2.0),
            cy = ((miny + maxy) / 2.0);
    
        // expand this by expand
        if (expand <= 0)
            expand = DEFAULT_EXPAND_EXTENT;

        double
            expandx = expand * ((maxx - minx) / 2.0),
            expandy = expand * ((maxy - miny) / 2.0);

        expandx = Math.Max(expandx, MIN_WIDTH/2.0);
        expandy = Math.Max(expandy, MIN_HEIGHT/2.0);

        minx = cx - expandx;
        maxx = cx + expandx;
        miny = cy - expandy;
        maxy = cy + expandy;

        SetMapExtent(minx, miny, maxx, maxy);
    }
    /// <summary>
    /// Centers a MIN_WIDTH by MIN_HEIGHT box on the symbol, giving limits cx±0.5 and cy±0.5.
    /// </summary>
    public void SetMapExtent(Dundas.Maps.WinControl.Symbol symbol)
    {
        double
            cx = symbol.X.ToDouble(),
            cy = symbol.Y.ToDouble();

        SetMapExtent(cx-MIN_WIDTH/2.0, cy-MIN_HEIGHT/2.0, cx+MIN_WIDTH/2.0, cy+MIN_HEIGHT/2.0);
    }
    /// <summary>
    /// Reads the current limits and writes a closed five-vertex ring whose first vertex is repeated
    /// at the end. eGeography writes x then y in each pair; any other value writes y then x. The
    /// control is refreshed before the text is returned.
    /// </summary>
    public string MapExtentAsWKT(EnumWKTOrder order)
    {
        double minx = m_map.MapLimits.MinimumX;
        double miny = m_map.MapLimits.MinimumY;
        double maxx = m_map.MapLimits.MaximumX;
        double maxy = m_map.MapLimits.MaximumY;

        StringBuilder str = new StringBuilder();
        str.Append("POLYGON((");
        if (order == EnumWKTOrder.eGeography) {
            str.Append(minx).Append(" ").Append(miny).Append(", ");
            str.Append(minx).Append(" ").Append(maxy).Append(", ");
            str.Append(maxx).Append(" ").Append(maxy).Append(", ");
            str.Append(maxx).Append(" ").Append(miny).Append(", ");
            str.Append(minx).Append(" ").Append(miny);
        } else {
            str.Append(miny).Append(" ").Append(minx).Append(", ");
            str.Append(miny).Append(" ").Append(maxx).Append(", ");
            str.Append(maxy).Append(" ").Append(maxx).Append(", ");
            str.Append(maxy).Append(" ").Append(minx).Append(", ");
            str.Append(miny).Append(" ").Append(minx);
        }
        str.Append("))");

        m_map.Refresh();

        return str.ToString();
    }
    /// <summary>
    /// Frames a square of center ± EnvelopeAngle degrees on both axes, sets the map limits to it
    /// and returns it as a geography string. Example: center lat 40, long -100, angle 10 gives lat
    /// 30..50 and long -110..-90.
    /// </summary>
    public string MapExtentFromGeog(SqlGeography g)
    {
        SqlGeography envgeog = null;
        
        float
            maxlat = (float)(g.EnvelopeCenter().Lat + g.EnvelopeAngle()).Value,
            minlat = (float)(g.EnvelopeCenter().Lat - g.EnvelopeAngle()).Value,
            minlon = (float)(g.EnvelopeCenter().Long - g.EnvelopeAngle()).Value,
            maxlon = (float)(g.EnvelopeCenter().Long + g.EnvelopeAngle()).Value;

        // Each latitude is clamped to its pole so the builder receives values in range.
        if (maxlat > 90.0) maxlat = 90.0f;
        // Only latitude is clamped; longitudes are passed on as computed.
        if (minlat < -90.0) minlat = -90.0f;

        // create a sql geography object
        SqlGeographyBuilder
            gb = new SqlGeographyBuilder();
        // SqlGeographyBuilder needs the SRID before BeginGeography; the figure's points are given
        // latitude first, then longitude, and the last point repeats the first to close the ring.
        gb.SetSrid(4326);
        gb.BeginGeography(OpenGisGeographyType.Polygon);
        gb.BeginFigure(minlat, minlon);
        gb.AddLine(minlat, maxlon);
        gb.AddLine(maxlat, maxlon);
        gb.AddLine(maxlat, minlon);
        gb.AddLine(minlat, minlon);
        gb.EndFigure();
        gb.EndGeography();
        envgeog = gb.ConstructedGeography;

        // Map X takes longitude and Y takes latitude, the reverse of the order passed to the
        // builder.
        m_map.MapLimits.MinimumX = minlon;
        m_map.MapLimits.MinimumY = minlat;
        m_map.MapLimits.MaximumX = maxlon;
        m_map.MapLimits.MaximumY = maxlat;
    
        m_map.Refresh();

        return envgeog.ToString();
    }
    #endregion
}
