// Stand-in for the client framework's report grid Ixvonix.Client.AppPages.TJ.JDataGridView: a
// DataGridView whose column header holds, above each column's own header text (a band of
// ColumnTitleHeight), the column's title from TitleHeads (one title a column, in column order),
// wrapped over as many title rows as the longest title needs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages.TJ.JDataGridView
{
    public partial class JDataGridView : DataGridView
    {
        List<string> _titleHeads;
        int _columnTitleHeight = 23;

        public List<string> TitleHeads
        {
            get { return _titleHeads; }
            set { _titleHeads = value; FitTitles(); }
        }

        /// <summary>The height of the band under the titles that shows each column's header text.</summary>
        public int ColumnTitleHeight
        {
            get { return _columnTitleHeight; }
            set { _columnTitleHeight = value; FitTitles(); }
        }

        string Title(int column)
        {
            return _titleHeads != null && column < _titleHeads.Count ? _titleHeads[column] : "";
        }

        /// <summary>Makes the column header tall enough for the wrapped titles plus the header band.</summary>
        void FitTitles()
        {
            int rows = 0;
            Font font = ColumnHeadersDefaultCellStyle.Font ?? Font;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (Title(i) == "") continue;
                int h = TextRenderer.MeasureText(Title(i), font, new Size(Math.Max(Columns[i].Width - 2, 1), int.MaxValue), TextFormatFlags.WordBreak).Height;
                rows = Math.Max(rows, (h + _columnTitleHeight - 1) / _columnTitleHeight);
            }
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = Math.Max(_columnTitleHeight * (rows + 1), 4);
            Invalidate();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || _titleHeads == null) return;
            Rectangle r = e.CellBounds;
            Rectangle title = new Rectangle(r.X, r.Y, r.Width, r.Height - _columnTitleHeight);
            Rectangle head = new Rectangle(r.X, r.Bottom - _columnTitleHeight, r.Width, _columnTitleHeight);
            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, r);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, title.X - 1, title.Y - 1, title.Width, title.Height);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, head.X - 1, head.Y - 1, head.Width, head.Height);
            TextFormatFlags f = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            TextRenderer.DrawText(e.Graphics, Title(e.ColumnIndex), e.CellStyle.Font, title, e.CellStyle.ForeColor, f);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font, head, e.CellStyle.ForeColor, f);
            e.Handled = true;
        }
    }
}
