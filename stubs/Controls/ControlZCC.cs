// Stand-in for the outside control Ixvonix.Client.AppPages.CX.ControlZCC: the grid of a station's
// cars. Above it, each track of the station with the number of cars of the whole set (allCars) on
// it. The grid shows the given cars, one column for each given column index of the car table with
// its caption; index -1 is the car's track (股道), found by the car's CID in the track-use table.
// Mode "1" lists the cars by track and place (GDM, SWH of the track-use table), other modes in the
// order given.
using System.Data;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.CX
{
    public partial class ControlZCC : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        readonly Label tracks = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public ControlZCC(DataTable cml, DataTable gdml, DataTable gdsy, DataTable allCars, DataTable cars, int[] cols, string[] captions, string mode)
        {
            Controls.Add(grid);
            Controls.Add(tracks);
            System.Collections.Generic.List<string> counts = new System.Collections.Generic.List<string>();
            foreach (DataRow track in gdml.Rows)
            {
                int n = 0;
                foreach (DataRow car in allCars.Rows)
                {
                    if (gdsy.Select("CID='" + car["CID"].ToString().Replace("'", "''") + "' AND GDM='" + track["GDM"].ToString().Replace("'", "''") + "'").Length > 0) n++;
                }
                counts.Add(track["GDMC"] + ": " + n + "辆");
            }
            tracks.Text = string.Join("    ", counts);
            for (int i = 0; i < cols.Length; i++)
            {
                grid.Columns.Add("C" + i, captions[i]);
            }
            foreach (DataRow car in Ordered(gdsy, cars, mode))
            {
                object[] values = new object[cols.Length];
                for (int i = 0; i < cols.Length; i++)
                {
                    if (cols[i] >= 0)
                    {
                        values[i] = cols[i] < cars.Columns.Count ? car[cols[i]] : null;
                    }
                    else
                    {
                        DataRow[] use = gdsy.Select("CID='" + car["CID"].ToString().Replace("'", "''") + "'");
                        values[i] = use.Length > 0 ? use[0]["GDMC"] : "";
                    }
                }
                grid.Rows.Add(values);
            }
        }

        static DataRow[] Ordered(DataTable gdsy, DataTable cars, string mode)
        {
            DataRow[] rows = new DataRow[cars.Rows.Count];
            cars.Rows.CopyTo(rows, 0);
            if (mode != "1") return rows;
            System.Collections.Generic.Dictionary<string, DataRow> place = new System.Collections.Generic.Dictionary<string, DataRow>();
            foreach (DataRow u in gdsy.Rows) place[u["CID"].ToString()] = u;
            System.Array.Sort(rows, (a, b) =>
            {
                DataRow ua, ub;
                place.TryGetValue(a["CID"].ToString(), out ua);
                place.TryGetValue(b["CID"].ToString(), out ub);
                if (ua == null || ub == null) return (ua == null ? 1 : 0) - (ub == null ? 1 : 0);
                int c = string.CompareOrdinal(ua["GDM"].ToString(), ub["GDM"].ToString());
                return c != 0 ? c : Number(ua["SWH"]).CompareTo(Number(ub["SWH"]));
            });
            return rows;
        }

        static decimal Number(object swh)
        {
            decimal d;
            return decimal.TryParse(swh.ToString(), out d) ? d : 0;
        }
    }
}
