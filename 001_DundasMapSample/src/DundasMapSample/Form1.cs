using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.SqlServer.Types;

namespace DundasMapSample
{
    public partial class Form1 : Form
    {
        private DundasMapVeneer map = null;
        private SqlGeography geom = null;

        public Form1()
        {
            InitializeComponent();
            map = new DundasMapVeneer(this.mapControl1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            map = new DundasMapVeneer(this.mapControl1);
            SqlGeography area2 = null;

            try
            {
                DataTable t = new DataTable();

                SqlDataAdapter adap =
                    new SqlDataAdapter(
                        "select shapegeog from zipcodes where id = @id",
                        "server=.;database=census;integrated security=true");

                // The parameter is declared VarChar with no size, so the whole text is sent and
                // text longer than five characters matches no zipcode.
                adap.SelectCommand.Parameters.Add("@id", SqlDbType.VarChar);
                adap.SelectCommand.Parameters[0].Value = textBox1.Text;

                adap.Fill(t);

                // An empty result would make Rows[0] throw, so a missing zipcode is reported by
                // name instead.
                if (t.Rows.Count == 0)
                    throw new ApplicationException("Zipcode " + textBox1.Text + " Not Found");

                geom = (SqlGeography)t.Rows[0][0];

                map.ShowSqlGeography("Table1Basemap",
                    geom,
                    area2, textBox1.Text, true);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mapControl1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // map is created with the form, so Show Position works before any zipcode is found.
            string extent = map.MapExtentAsWKT(DundasMapVeneer.EnumWKTOrder.eGeography);

            MessageBox.Show(extent);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // geom is set only by a successful Populate Map click, so there is nothing to calculate
            // before one; it keeps the last zipcode found even after a later lookup fails.
            if (geom == null) return;
            string pos = map.MapExtentFromGeog(geom);
            MessageBox.Show(pos);
        }
    }
}
