/*
 * Looks up one zipcode's boundary in a SQL Server table by the id typed into the text box, and
 * draws it as a titled polygon on the map control. On button click the query runs, and a matching
 * row's geography value and id go to GeographyAsVEShape; otherwise the label reports the
 * HTML-encoded input as not found. Each drawing call adds its own new shape layer, fills a point
 * list from one ring, and fits the map view to those points.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Microsoft.Live.ServerControls.VE;

namespace SampleVEControl
{
    public class _Default : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected ScriptManager ScriptManager1;
        protected Map Map1;
        protected Button Button1;
        protected TextBox TextBox1;
        protected Label Label1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            //
            // get data from database
            //
            using (SqlConnection sqlCon = new SqlConnection("server=.;integrated security=sspi;database=census"))
            using (SqlCommand sqlCmd = new SqlCommand("select id, shapegeog from zipcodes where id = @id", sqlCon))
            {
                sqlCon.Open();
                // The id is sent as a five-character fixed-length char parameter.
                sqlCmd.Parameters.Add("@id", System.Data.SqlDbType.Char, 5);
                sqlCmd.Parameters[0].Value = TextBox1.Text;
                SqlDataReader r = sqlCmd.ExecuteReader();
                if (r.Read() == true)
                {
                    // Column 1 is read as the geography value and column 0 as the id, which
                    // becomes the shape title.
                    GeographyAsVEShape((SqlGeography)r[1], (string)r[0]);
                    Label1.Text = "";
                }
                else
                    Label1.Text = string.Format("Zipcode {0} not found", HttpUtility.HtmlEncode(TextBox1.Text));
            }
        }

        private void GeometryAsVEShape(SqlGeometry g, string label)
        {
            ShapeLayer symbolLayer = new ShapeLayer();
            Map1.AddShapeLayer(symbolLayer);
            
            List<LatLongWithAltitude> points = new List<LatLongWithAltitude>();

            // Point indexes are 1-based, so i runs from 1 up to the exterior ring's point count;
            // for example, five points give i = 1 to 5. X is passed first, then Y.
            for (int i = 1; i < (g.STExteriorRing().STNumPoints().Value + 1); i++)
            {
                points.Add(new LatLongWithAltitude(g.STPointN(i).STX.Value, g.STPointN(i).STY.Value));
            }

            Shape pushpin1 = new Shape(ShapeType.Polygon, points);
            pushpin1.Title = label;
            symbolLayer.AddShape(pushpin1);

            Map1.SetMapView(points);
        }

        private void GeographyAsVEShape(SqlGeography g, string label)
        {
            ShapeLayer symbolLayer = new ShapeLayer();
            Map1.AddShapeLayer(symbolLayer);

            List<LatLongWithAltitude> points = new List<LatLongWithAltitude>();

            // STPointN(i) indexes the whole geography, so its first points are taken as the first
            // ring's points.
            for (int i = 1; i < (g.RingN(1).STNumPoints().Value + 1); i++)
            {
                points.Add(new LatLongWithAltitude(g.STPointN(i).Lat.Value, g.STPointN(i).Long.Value));
            }

            Shape pushpin1 = new Shape(ShapeType.Polygon, points);
            // The title also shows the total ring count, for example "98052,Number of Rings = 2".
            string numRingsLabel = string.Format(",Number of Rings = {0}", g.NumRings().Value);
            pushpin1.Title = label + numRingsLabel;
            symbolLayer.AddShape(pushpin1);

            Map1.SetMapView(points);
        }
    }
}
