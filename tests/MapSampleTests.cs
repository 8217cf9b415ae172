/*
 * Two sets of tests for the map sample. MapTestWindowTests opens the sample's Form1, types
 * zipcodes into textBox1 and presses its buttons as a user would, then checks the map control and
 * any message box shown. DundasMapVeneerTests calls the veneer directly on a fresh MapControl,
 * building geographies and tables by hand, and checks the shapes, symbols and map limits it
 * produces.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dundas.Maps.WinControl;
using Microsoft.SqlServer.Types;
using Xunit;

public class MapTestWindowTests
{
    static Form OpenWindow()
    {
        // The form type is found by name in the loaded assembly; Show creates its window so that
        // clicks and message boxes behave as they would on screen.
        Form form = (Form)System.Activator.CreateInstance(Assembly.Load("DundasMapSample").GetType("DundasMapSample.Form1"));
        form.Show();
        return form;
    }

    /// <summary>Clicks a button as a user does and returns the text of the message box it shows
    /// (null when none), closing it.</summary>
    static string Click(Form form, string button)
    {
        // Stays null unless the timer finds a message box while the click is running.
        string message = null;
        // A Windows Forms timer ticks only while a message loop runs, and a modal message box runs
        // one, so this timer can close the box that would otherwise keep PerformClick from
        // returning.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // The open forms are copied to a list first because closing a form changes
            // Application.OpenForms during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // A form with a private instance field named msgbox_text is taken to be the
                // message box; every other form is skipped.
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null) continue;
                message = (string)text.GetValue(open);
                timer.Stop();
                open.Close();
            }
        };
        // The timer starts before the click because the click does not return while a message box
        // is open.
        timer.Start();
        ((Button)form.Controls[button]).PerformClick();
        timer.Dispose();
        return message;
    }

    static MapControl Map(Form form) { return (MapControl)form.Controls["mapControl1"]; }

    /// <summary>
    /// Writes a closed ring of five corners, x before y, in the order min-min, min-max, max-max,
    /// max-min and back to the start; limits of x 1 to 3 and y 2 to 4 give POLYGON((1 2, 1 4, 3 4,
    /// 3 2, 1 2)).
    /// </summary>
    static string Wkt(MapLimits l)
    {
        return "POLYGON((" + l.MinimumX + " " + l.MinimumY + ", " + l.MinimumX + " " + l.MaximumY + ", " + l.MaximumX + " " + l.MaximumY
            + ", " + l.MaximumX + " " + l.MinimumY + ", " + l.MinimumX + " " + l.MinimumY + "))";
    }

    [Fact]
    public void PopulateMapDrawsTheZipcodeAndFitsTheView()
    {
        using (Form form = OpenWindow())
        {
            form.Controls["textBox1"].Text = "20001";
            // A found zipcode shows no message box.
            Assert.Null(Click(form, "button1"));
            Shape shape = Map(form).Shapes.Single(s => s.Layer == "Table1Basemap");
            Assert.Equal("20001", shape.Text);
            Assert.Equal(-77.00, shape.ShapeData.MaximumExtent.X, 9);
            MapLimits limits = Map(form).MapLimits;
            // The view is checked by its centre, (-77.015, 38.905) to six places, rather than by
            // its exact edges.
            Assert.Equal(-77.015, (limits.MinimumX + limits.MaximumX) / 2, 6);
            Assert.Equal(38.905, (limits.MinimumY + limits.MaximumY) / 2, 6);
        }
    }

    [Fact]
    public void PopulateMapReportsAnUnknownZipcode()
    {
        using (Form form = OpenWindow())
        {
            form.Controls["textBox1"].Text = "99999";
            Assert.Equal("Zipcode 99999 Not Found", Click(form, "button1"));
            Assert.False(Map(form).Shapes.Any(s => s.Layer == "Table1Basemap"));
        }
    }

    [Fact]
    public void ShowPositionShowsTheExtentAsWkt()
    {
        using (Form form = OpenWindow())
        {
            // With nothing loaded, button2 reports the starting view; after a zipcode is loaded it
            // reports the refitted one.
            Assert.Equal(Wkt(Map(form).MapLimits), Click(form, "button2"));
            form.Controls["textBox1"].Text = "98052";
            Click(form, "button1");
            Assert.Equal(Wkt(Map(form).MapLimits), Click(form, "button2"));
        }
    }

    [Fact]
    public void CalcPositionMovesTheLimitsToTheLastZipcodesEnvelope()
    {
        using (Form form = OpenWindow())
        {
            Assert.Null(Click(form, "button3"));
            form.Controls["textBox1"].Text = "10001";
            Click(form, "button1");
            // The unknown zipcode after 10001 checks that a failed lookup leaves the last found
            // zipcode's envelope in place.
            form.Controls["textBox1"].Text = "99999";
            Click(form, "button1");
            string wkt = Click(form, "button3");
            MapLimits l = Map(form).MapLimits;
            // This text is written as POLYGON (( with a space and numbers in round-trip format,
            // unlike Wkt, so only its start is compared.
            Assert.StartsWith("POLYGON ((" + l.MinimumX.ToString("R") + " " + l.MinimumY.ToString("R") + ", ", wkt);
            // Assert.InRange takes the value first, so these check that the point (-73.995, 40.75)
            // lies inside the limits.
            Assert.InRange(-73.995, l.MinimumX, l.MaximumX);
            Assert.InRange(40.75, l.MinimumY, l.MaximumY);
            Assert.True(l.MaximumX - l.MinimumX < 0.1);
        }
    }
}

public class DundasMapVeneerTests
{
    /// <summary>
    /// Takes latitude and longitude in pairs, in that order, as SqlGeographyBuilder does: the first
    /// pair opens the figure and each later pair adds a line.
    /// </summary>
    static SqlGeography Geography(OpenGisGeographyType type, params double[] latlong)
    {
        SqlGeographyBuilder b = new SqlGeographyBuilder();
        b.SetSrid(4326);
        b.BeginGeography(type);
        b.BeginFigure(latlong[0], latlong[1]);
        for (int i = 2; i < latlong.Length; i += 2) b.AddLine(latlong[i], latlong[i + 1]);
        b.EndFigure();
        b.EndGeography();
        return b.ConstructedGeography;
    }

    static SqlGeography Square(double lat, double lon, double size)
    {
        // The corners run east, north, west and back, counter-clockwise, so by the left-hand rule
        // the polygon is the small square rather than the rest of the globe.
        return Geography(OpenGisGeographyType.Polygon, lat, lon, lat, lon + size, lat + size, lon + size, lat + size, lon, lat, lon);
    }

    static DataTable Table(params SqlGeography[] shapes)
    {
        DataTable t = new DataTable();
        t.Columns.Add("name", typeof(string));
        t.Columns.Add("geog", typeof(SqlGeography));
        // Rows are named row0, row1 and so on; the veneer uses this name as the shape's text.
        for (int i = 0; i < shapes.Length; i++) t.Rows.Add("row" + i, shapes[i]);
        return t;
    }

    [Fact]
    public void LoadLayerDrawsPointsAsSymbolsAndPolygonsAsShapes()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        map.LoadLayer("points", Table(Geography(OpenGisGeographyType.Point, 10, 20), Geography(OpenGisGeographyType.Point, 11, 21)), 1);
        map.LoadLayer("areas", Table(Square(0, 0, 1)), 1);
        // The symbols' X values are the points' longitudes, 20 and 21, so the veneer maps
        // longitude to X.
        Assert.Equal(new[] { 20.0, 21.0 }, map.Map.Symbols.Where(s => s.Layer == "points").Select(s => s.X.ToDouble()));
        Shape area = map.Map.Shapes.Single();
        Assert.Equal("areas", area.Layer);
        Assert.Equal("row0", area.Text);
        // A table that mixes a polygon and a point is refused with an ApplicationException.
        Assert.Throws<System.ApplicationException>(() => map.LoadLayer("mixed", Table(Square(0, 0, 1), Geography(OpenGisGeographyType.Point, 1, 1)), 1));
    }

    [Fact]
    public void ClearLayerRemovesOnlyItsOwnLayer()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        map.LoadLayer("a", Table(Square(0, 0, 1), Square(2, 2, 1)), 1);
        map.LoadLayer("b", Table(Square(5, 5, 1)), 1);
        map.LoadLayer("c", Table(Geography(OpenGisGeographyType.Point, 1, 1)), 1);
        map.ClearLayer("a");
        // Both of layer a's shapes go, while layer b's shape and layer c's symbol stay.
        Assert.Equal(new[] { "b" }, map.Map.Shapes.Select(s => s.Layer));
        Assert.Single(map.Map.Symbols);
    }

    [Fact]
    public void SetMapExtentExpandsTheShapeAndFloorsItsSize()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        Shape shape = new Shape();
        // The shape spans x 10 to 20 and y 0 to 0.2.
        shape.AddSegments(new[] { new MapPoint(10, 0), new MapPoint(20, 0.2) }, new[] { new ShapeSegment { Type = SegmentType.Polygon, Length = 2 } });
        map.SetMapExtent(shape, 2);
        MapLimits l = map.Map.MapLimits;
        // With factor 2 the width of 10 doubles to 20 around centre 15, giving 5 to 25; the height
        // of 0.2 ends as 1.0 around centre 0.1, giving -0.4 to 0.6, so small sizes are raised to a
        // floor.
        Assert.Equal(new[] { 5, -0.4, 25, 0.6 }, new[] { l.MinimumX, l.MinimumY, l.MaximumX, l.MaximumY }.Select(v => System.Math.Round(v, 9)));
        map.SetMapExtent(shape, 0);
        Assert.Equal(5, l.MinimumX, 9);
    }

    [Fact]
    public void MapExtentAsWktWritesBothOrders()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        map.SetMapExtent(1, 2, 3, 4);
        // eGeometry swaps the two numbers of every pair relative to eGeography.
        Assert.Equal("POLYGON((1 2, 1 4, 3 4, 3 2, 1 2))", map.MapExtentAsWKT(DundasMapVeneer.EnumWKTOrder.eGeography));
        Assert.Equal("POLYGON((2 1, 2 3, 4 3, 4 1, 2 1))", map.MapExtentAsWKT(DundasMapVeneer.EnumWKTOrder.eGeometry));
    }

    [Fact]
    public void MapExtentFromGeogClampsTheLowerLatitudeToTheSouthPole()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        // The square spans latitudes -85 to -5; widening that extent would pass the pole, and the
        // asserted lower edge is exactly -90.
        map.MapExtentFromGeog(Square(-85, 0, 80));
        Assert.Equal(-90, map.Map.MapLimits.MinimumY);
    }

    [Fact]
    public void ShowSqlGeographyDrawsTheBufferThickAndTheShapeThin()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        // With no buffer, the geography's own shape gets the thick border of 3.
        map.ShowSqlGeography("l", Square(0, 0, 1), null, "alone", true);
        Assert.Equal(new[] { 3 }, map.Map.Shapes.Select(s => s.BorderWidth));
        map.ShowSqlGeography("l", Square(0, 0, 1), Square(-1, -1, 3), "inner", true);
        // The second call on layer l replaces the earlier shape: the geography gets border 1 and
        // the text, and the buffer gets border 3 and no text.
        Assert.Equal(new[] { "inner:1", ":3" }, map.Map.Shapes.Select(s => s.Text + ":" + s.BorderWidth));
        // The buffer spans longitudes -1 to 2, width 3 around 0.5; a lower edge of -2.5 means the
        // view is twice that width.
        Assert.Equal(-2.5, map.Map.MapLimits.MinimumX, 9);
        map.ShowSqlGeography("p", Geography(OpenGisGeographyType.Point, 40, -100), null, "here", false);
        // A point has no size, yet the view reaches -100.5, half a degree west of it.
        Assert.Equal(-100.5, map.Map.MapLimits.MinimumX, 9);
        Assert.Equal("here", map.Map.Symbols.Single().Text);
    }

    [Fact]
    public void FlashShapeGivesTheEarlierColourBack()
    {
        DundasMapVeneer map = new DundasMapVeneer(new MapControl());
        Shape first = new Shape { Color = System.Drawing.Color.Red }, second = new Shape { Color = System.Drawing.Color.Green };
        // Flashing a second shape gives the first its earlier colour back, and ClearHighlights
        // does the same for the second, so only one flashed shape and its colour are kept at a
        // time.
        map.FlashShape(first);
        Assert.NotEqual(System.Drawing.Color.Red, first.Color);
        map.FlashShape(second);
        Assert.Equal(System.Drawing.Color.Red, first.Color);
        map.ClearHighlights();
        Assert.Equal(System.Drawing.Color.Green, second.Color);
    }
}
