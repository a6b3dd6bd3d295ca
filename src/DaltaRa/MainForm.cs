using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.SqlServer.Types;

namespace DaltaRa
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the zone from its two memos and writes its WKT, then whether each position
        /// ("lon lat", one a line) lies in it.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            Checkpoint checkpoint = new Checkpoint("", memoExternal.Text, memoInternal.Text);
            StringBuilder result = new StringBuilder(checkpoint.PolygonToString());
            foreach (string position in memoPositions.Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] LonLat = position.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                SqlGeography point = SqlGeography.Point(Double.Parse(LonLat[1], CultureInfo.InvariantCulture), Double.Parse(LonLat[0], CultureInfo.InvariantCulture), 4326);
                result.AppendLine().Append(position).Append(checkpoint.IsIntersects(point) ? ": в зоне" : ": вне зоны");
            }
            memoResult.Text = result.ToString();
        }
    }
}
