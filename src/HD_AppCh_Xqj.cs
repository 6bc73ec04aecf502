/*
 * Lets the user type car numbers one at a time and appends an unloading row for each to the owner
 * form's table. The owner passed to the constructor supplies the table, the grid position, the
 * track list and the ledger date. NewRow builds and places the row, FillPL adds the goods
 * category, and the add handler then sets the track and unloading type from the combos. The static
 * helpers take the owner or the combo as arguments rather than reading this dialog's fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.CalraLio
{
    /// <summary>
    /// 添加: appends wagons to the unloading ledger (HD_Default.dt) by car number. The wagon's
    /// data comes from its car record; the owner saves after the dialog closes.
    /// </summary>
    public class HD_AppCh_Xqj : System.Windows.Forms.Form
    {
        /// <summary>
        /// The owner form; its dt receives the rows, and its isOpen flag is set when this dialog
        /// closes.
        /// </summary>
        private HD_Default form;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox te_CH;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox co_GDDM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox co_XCLX;
        private System.Windows.Forms.ListBox li_CH;
        private System.Windows.Forms.Button b_ADD;
        private System.Windows.Forms.Button b_QUIT;
        private System.ComponentModel.IContainer components = null;

        public HD_AppCh_Xqj(HD_Default HD_Default)
        {
            InitializeComponent();
            form = HD_Default;
            // The tracks come from the owner's fourth directory table; if that table is not loaded
            // yet, the track list stays empty.
            FillTracks(co_GDDM, form);
            FillTypes(co_XCLX);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.te_CH = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.co_GDDM = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.co_XCLX = new System.Windows.Forms.ComboBox();
            this.li_CH = new System.Windows.Forms.ListBox();
            this.b_ADD = new System.Windows.Forms.Button();
            this.b_QUIT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.Text = "车\u3000号";
            // 
            // te_CH
            // 
            this.te_CH.Location = new System.Drawing.Point(80, 12);
            this.te_CH.MaxLength = 10;
            this.te_CH.Name = "te_CH";
            this.te_CH.Size = new System.Drawing.Size(120, 21);
            this.te_CH.TabIndex = 0;
            this.te_CH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.te_CH_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.Text = "卸\u3000线";
            // 
            // co_GDDM
            // 
            this.co_GDDM.Location = new System.Drawing.Point(80, 39);
            this.co_GDDM.Name = "co_GDDM";
            this.co_GDDM.Size = new System.Drawing.Size(120, 20);
            this.co_GDDM.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "卸车类型";
            // 
            // co_XCLX
            // 
            this.co_XCLX.Location = new System.Drawing.Point(80, 66);
            this.co_XCLX.Name = "co_XCLX";
            this.co_XCLX.Size = new System.Drawing.Size(120, 20);
            this.co_XCLX.TabIndex = 2;
            // 
            // li_CH
            // 
            this.li_CH.ItemHeight = 12;
            this.li_CH.Location = new System.Drawing.Point(214, 12);
            this.li_CH.Name = "li_CH";
            this.li_CH.Size = new System.Drawing.Size(120, 112);
            this.li_CH.TabIndex = 5;
            // 
            // b_ADD
            // 
            this.b_ADD.Location = new System.Drawing.Point(14, 100);
            this.b_ADD.Name = "b_ADD";
            this.b_ADD.Size = new System.Drawing.Size(75, 23);
            this.b_ADD.TabIndex = 3;
            this.b_ADD.Text = "添 加";
            this.b_ADD.Click += new System.EventHandler(this.b_ADD_Click);
            // 
            // b_QUIT
            // 
            this.b_QUIT.Location = new System.Drawing.Point(125, 100);
            this.b_QUIT.Name = "b_QUIT";
            this.b_QUIT.Size = new System.Drawing.Size(75, 23);
            this.b_QUIT.TabIndex = 4;
            this.b_QUIT.Text = "退出";
            this.b_QUIT.Click += new System.EventHandler(this.b_QUIT_Click);
            // 
            // HD_AppCh_Xqj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 138);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.te_CH);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.co_GDDM);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.co_XCLX);
            this.Controls.Add(this.li_CH);
            this.Controls.Add(this.b_ADD);
            this.Controls.Add(this.b_QUIT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HD_AppCh_Xqj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "按车号添加";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HD_AppCh_Xqj_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void b_ADD_Click(object sender, EventArgs e)
        {
            string ch = te_CH.Text.Trim();
            // A blank entry adds nothing and leaves the focus where it is.
            if (ch == "")
            {
                return;
            }
            // NewRow has already put the row in the owner's table, so the track and type set below
            // go straight into it; li_CH only lists what was added while this dialog was open.
            DataRow rw = NewRow(form, ch);
            FillPL(rw);
            rw["GDDM"] = co_GDDM.Text;
            rw["XCBZ"] = co_XCLX.Text;
            li_CH.Items.Add(ch);
            te_CH.Text = "";
            te_CH.Focus();
        }

        private void te_CH_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the car-number box acts as the add button, so cars can be entered one after
            // another.
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                b_ADD_Click(sender, e);
            }
        }

        private void b_QUIT_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HD_AppCh_Xqj_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the dialog closes, whether by the button or by the window.
            form.isOpen = true;
        }

        /// <summary>
        /// A new unloading row of the car, keyed as HD_Gd_Zqj keys its rows (station, ledger date,
        /// number from Tjhqj Remove), filled from the car record when there is one, and placed at
        /// the grid's current row (appended when the grid is empty).
        /// </summary>
        internal static DataRow NewRow(HD_Default form, string ch)
        {
            DataRow rw = form.dt.NewRow();
            string hdh = Srv.bcf.Remove("Tjhqj", "", "", new object[] { }).Data.ToString();
            // The key joins the station prefix, the ledger date and the returned number as
            // strings; e.g. 'S1', 'Q' and '0005' give 'S1Q0005'. CID starts as the same key and is
            // replaced by the car's CID when a car record exists.
            rw[0] = HD_Default.hd_zmlm + form.hd_qjrq + hdh;
            rw["CID"] = rw[0];
            rw["ZMLM"] = HD_Default.hd_zmlm;
            rw["ZXBZ"] = "X";
            rw["QJRQ"] = form.hd_qjrq;
            rw["CH"] = ch;
            rw["ZBR"] = Srv.OnlineUser.UserName.ToString();
            // Without a car record, the row keeps only the key, CID, station, direction, date, car
            // number and user.
            DataRow car = HD_Common.GetCar("CH", ch);
            if (car != null)
            {
                rw["CID"] = car["CID"];
                rw["CZ"] = car["CZ"];
                rw["CZJM"] = car["CZJM"];
                rw["YZ"] = car["YZ"];
                rw["PM"] = car["PM"];
                rw["FZH"] = car["FZH"];
                rw["DZH"] = car["DZH"];
                // The car's ZAIZ and DDRQ go into the row's ZAZ and DDSJ columns.
                rw["ZAZ"] = car["ZAIZ"];
                rw["SHR"] = car["SHR"];
                rw["FHR"] = car["FHR"];
                rw["DDCC"] = car["DDCC"];
                rw["DDSJ"] = car["DDRQ"];
                // The departure station name is found from the car's FZH; with no match, FZM stays
                // unset.
                DataRow zm = HD_Common.GetZM(car["FZH"].ToString());
                if (zm != null)
                {
                    rw["FZM"] = zm["ZM"];
                }
            }
            // With no current grid row, the new row is appended; otherwise it is inserted at the
            // current row's index, which pushes that row down.
            if (form.dataGridView1.RowCount == 0 || form.dataGridView1.CurrentRow == null)
            {
                form.dt.Rows.Add(rw);
            }
            else
            {
                form.dt.Rows.InsertAt(rw, form.dataGridView1.CurrentRow.Index);
            }
            return rw;
        }

        /// <summary>
        /// 品类 of the row's goods (PM), looked up as HD_Common.GetPM reads it: the goods code's
        /// first two characters and the category's name in pg_pmdl. Left empty for unknown goods.
        /// </summary>
        internal static void FillPL(DataRow rw)
        {
            DataRow pm = HD_Common.GetPM(rw["PM"].ToString());
            if (pm != null)
            {
                // PLDM takes the first two characters of the matched code; e.g. code '1234' gives
                // '12'.
                rw["PLDM"] = pm["DM"].ToString().Substring(0, 2);
                rw["PL"] = pm["HZDL"];
            }
        }

        /// <summary>The unloading tracks (卸线): the short names of the owner's track directory.</summary>
        internal static void FillTracks(ComboBox co, HD_Default form)
        {
            // Clearing first keeps repeated calls from adding the tracks twice; a missing
            // directory leaves the combo empty instead of throwing.
            co.Items.Clear();
            if (form.dts != null && form.dts.Length > 3 && form.dts[3] != null)
            {
                foreach (DataRow r in form.dts[3].Rows)
                {
                    co.Items.Add(r["GDJM"]);
                }
            }
        }

        /// <summary>The unloading types (卸车类型), 整车 first.</summary>
        internal static void FillTypes(ComboBox co)
        {
            co.Items.Clear();
            co.Items.Add("整车");
            co.Items.Add("集装箱");
            co.Items.Add("零担");
            // Setting Text selects the default while the combo's default drop-down style still
            // allows other text to be typed.
            co.Text = "整车";
        }
    }
}
