// Stand-in for ComponentOne's grid C1.Win.C1TrueDBGrid.C1TrueDBGrid, built on the WinForms
// DataGridView: the data source and cells, the split's display columns (width, auto size, frozen,
// cell button), the data columns with their value items (a check-box column that cycles its values
// on a click), the current row, hit testing, and the Designer's properties. Other screens add the
// members they need in partial files C1TrueDBGrid.<Screen>.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
    public delegate void ColEventHandler(object sender, ColEventArgs e);
    public delegate void UnboundColumnFetchEventHandler(object sender, UnboundColumnFetchEventArgs e);

    public partial class ColEventArgs : EventArgs
    {
        public ColEventArgs(int colIndex) { ColIndex = colIndex; }
        public int ColIndex { get; private set; }
    }

    /// <summary>Asks for the value of an unbound column's cell; this stand-in has no unbound columns.</summary>
    public partial class UnboundColumnFetchEventArgs : EventArgs
    {
    }

    public enum PresentationEnum { Normal, CheckBox }

    public partial class C1TrueDBGrid : DataGridView
    {
        const int ButtonWidth = 16;

        public C1TrueDBGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            Splits = new SplitCollection(this);
            Columns = new C1DataColumnCollection(this);
        }

        public event ColEventHandler ButtonClick;
        public event UnboundColumnFetchEventHandler UnboundColumnFetch;

        public int CaptionHeight { get; set; }
        public bool FilterBar { get; set; }
        public string GroupByCaption { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public PreviewInfo PreviewInfo { get; } = new PreviewInfo();
        public PrintInfo PrintInfo { get; } = new PrintInfo();
        /// <summary>The saved layout of the grid; the stand-in lays the columns out from the data source.</summary>
        public string PropBag { get; set; }

        int rowHeight = 16;

        /// <summary>The rows' height; no less than the text of the grid's font needs, as Mono draws no text that does not fit.</summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                FitRows();
            }
        }

        void FitRows()
        {
            RowTemplate.Height = Math.Max(rowHeight, TextRenderer.MeasureText("Ag", Font).Height + 4);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitRows();
        }

        public SplitCollection Splits { get; private set; }
        public new C1DataColumnCollection Columns { get; private set; }

        /// <summary>The value of a cell, by row and column.</summary>
        public new object this[int row, int col]
        {
            get { return Rows[row].Cells[col].Value; }
            set { Rows[row].Cells[col].Value = value; }
        }

        /// <summary>The current row.</summary>
        public int Row
        {
            get { return CurrentCell != null ? CurrentCell.RowIndex : -1; }
        }

        /// <summary>The width of the row headers (record selectors).</summary>
        public int RecordSelectorWidth
        {
            get { return RowHeadersVisible ? RowHeadersWidth : 0; }
        }

        /// <summary>The top of the row, from the top of the grid.</summary>
        public int RowTop(int row)
        {
            return GetRowDisplayRectangle(row, false).Top;
        }

        public bool CellContaining(int x, int y, out int rowIndex, out int colIndex)
        {
            HitTestInfo h = HitTest(x, y);
            rowIndex = h.RowIndex;
            colIndex = h.ColumnIndex;
            return h.Type == DataGridViewHitTestType.Cell;
        }

        // The settings of the columns by name: the grid makes its columns anew when it binds, so
        // they are kept here and laid on again (see OnDataBindingComplete) until the next DataSource.
        readonly Dictionary<string, C1DataColumn> columns = new Dictionary<string, C1DataColumn>();

        internal C1DataColumn Column(DataGridViewColumn c)
        {
            C1DataColumn d;
            if (!columns.TryGetValue(c.Name, out d)) columns[c.Name] = d = new C1DataColumn(this, c.Name);
            return d;
        }

        internal DataGridViewColumn Live(string name)
        {
            return base.Columns[name];
        }

        ValueItems CheckBoxItems(int col)
        {
            if (col < 0) return null;
            C1DataColumn c;
            columns.TryGetValue(base.Columns[col].Name, out c);
            return c != null && c.ValueItems.Presentation == PresentationEnum.CheckBox ? c.ValueItems : null;
        }

        bool HasButton(int col)
        {
            C1DataColumn c;
            return col >= 0 && columns.TryGetValue(base.Columns[col].Name, out c) && c.Button;
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            columns.Clear();
            base.OnDataSourceChanged(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (C1DataColumn c in columns.Values) c.Apply();
        }

        /// <summary>Draws a check box in the cells of a check-box column and a button in the cells of a button column.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            ValueItems items = CheckBoxItems(e.ColumnIndex);
            if (items != null)
            {
                e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                object shown = items.Display(e.Value);
                ButtonState s = true.Equals(shown) ? ButtonState.Checked : false.Equals(shown) ? ButtonState.Normal : ButtonState.Checked | ButtonState.Inactive;
                Rectangle r = e.CellBounds;
                ControlPaint.DrawCheckBox(e.Graphics, r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13, s | ButtonState.Flat);
                e.Handled = true;
            }
            else if (HasButton(e.ColumnIndex))
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle r = e.CellBounds;
                ControlPaint.DrawComboButton(e.Graphics, r.Right - ButtonWidth - 1, r.Y + 1, ButtonWidth, r.Height - 3, ButtonState.Normal);
                e.Handled = true;
            }
        }

        /// <summary>A check-box cell changes by clicks only, not by typing.</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (CheckBoxItems(e.ColumnIndex) != null) e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        /// <summary>A click cycles a check-box cell to its next value; a click on a cell's button raises ButtonClick.</summary>
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            ValueItems items = CheckBoxItems(e.ColumnIndex);
            if (items != null && items.CycleOnClick && !ReadOnly)
            {
                DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = Convert.ChangeType(items.Next(cell.Value), cell.ValueType ?? typeof(string));
                InvalidateCell(cell);
            }
            else if (HasButton(e.ColumnIndex) && e.X >= GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - ButtonWidth - 1)
            {
                if (ButtonClick != null) ButtonClick(this, new ColEventArgs(e.ColumnIndex));
            }
        }
    }

    public partial class PreviewInfo
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; }
    }

    public partial class PrintInfo
    {
        public PageSettings PageSettings { get; set; }
    }

    public partial class SplitCollection
    {
        readonly Split split;

        internal SplitCollection(C1TrueDBGrid grid) { split = new Split(grid); }

        /// <summary>The grid shows one split.</summary>
        public Split this[int index]
        {
            get
            {
                if (index != 0) throw new ArgumentOutOfRangeException("index");
                return split;
            }
        }
    }

    public partial class Split
    {
        internal Split(C1TrueDBGrid grid) { DisplayColumns = new C1DisplayColumnCollection(grid); }

        public C1DisplayColumnCollection DisplayColumns { get; private set; }
    }

    public partial class C1DisplayColumnCollection
    {
        readonly C1TrueDBGrid grid;

        internal C1DisplayColumnCollection(C1TrueDBGrid grid) { this.grid = grid; }

        DataGridViewColumnCollection All { get { return ((DataGridView)grid).Columns; } }

        public int Count { get { return All.Count; } }
        public C1DisplayColumn this[int index] { get { return new C1DisplayColumn(grid, All[index]); } }
        public C1DisplayColumn this[string name] { get { return new C1DisplayColumn(grid, All[name]); } }
    }

    public partial class C1DisplayColumn
    {
        readonly C1DataColumn column;

        internal C1DisplayColumn(C1TrueDBGrid grid, DataGridViewColumn column)
        {
            this.column = grid.Column(column);
        }

        public int Width
        {
            get { return column.Live.Width; }
            set
            {
                column.Width = value;
                column.Apply();
            }
        }

        public bool Frozen
        {
            get { return column.Live.Frozen; }
            set
            {
                column.Frozen = value;
                column.Apply();
            }
        }

        /// <summary>Shows a button at the right of the column's cells, whose click raises the grid's ButtonClick.</summary>
        public bool Button
        {
            get { return column.Button; }
            set
            {
                column.Button = value;
                column.Apply();
            }
        }

        /// <summary>Fits the column's width to its header and cells.</summary>
        public void AutoSize()
        {
            column.Width = null;
            column.AutoSized = true;
            column.Apply();
        }
    }

    public partial class C1DataColumnCollection
    {
        readonly C1TrueDBGrid grid;

        internal C1DataColumnCollection(C1TrueDBGrid grid) { this.grid = grid; }

        DataGridViewColumnCollection All { get { return ((DataGridView)grid).Columns; } }

        public int Count { get { return All.Count; } }
        public C1DataColumn this[int index] { get { return grid.Column(All[index]); } }
        public C1DataColumn this[string name] { get { return grid.Column(All[name]); } }
    }

    public partial class C1DataColumn
    {
        readonly C1TrueDBGrid grid;
        readonly string name;
        internal bool Button;
        internal int? Width;
        internal bool? Frozen;
        internal bool AutoSized;

        internal C1DataColumn(C1TrueDBGrid grid, string name)
        {
            this.grid = grid;
            this.name = name;
            ValueItems = new ValueItems(grid);
        }

        internal DataGridViewColumn Live { get { return grid.Live(name); } }

        /// <summary>Lays the column's settings on the grid's column of that name.</summary>
        internal void Apply()
        {
            DataGridViewColumn c = Live;
            if (c == null) return;
            if (Frozen.HasValue) c.Frozen = Frozen.Value;
            if (Width.HasValue) c.Width = Width.Value;
            else if (AutoSized)
            {
                grid.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.AllCells);
                if (Button) c.Width += 16;
            }
            grid.InvalidateColumn(c.Index);
        }

        public ValueItems ValueItems { get; private set; }

        /// <summary>The text of the column's cell in the current row.</summary>
        public string Text
        {
            get
            {
                if (grid.Row < 0) return "";
                return Convert.ToString(grid[grid.Row, Live.Index]);
            }
            set
            {
                if (grid.Row < 0) return;
                grid.EndEdit();
                grid[grid.Row, Live.Index] = value;
            }
        }
    }

    /// <summary>The values of a column and how they show.</summary>
    public partial class ValueItems
    {
        readonly C1TrueDBGrid grid;
        PresentationEnum presentation;

        internal ValueItems(C1TrueDBGrid grid)
        {
            this.grid = grid;
            Values = new ValueItemCollection();
        }

        public bool Translate { get; set; }
        public bool CycleOnClick { get; set; }
        public ValueItemCollection Values { get; private set; }

        public PresentationEnum Presentation
        {
            get { return presentation; }
            set
            {
                presentation = value;
                grid.Invalidate();
            }
        }

        ValueItem Find(object value)
        {
            string v = Convert.ToString(value);
            foreach (ValueItem i in Values)
            {
                if (i.Value == v) return i;
            }
            return null;
        }

        /// <summary>What the cell shows for its value: the display value of its item, when translated.</summary>
        internal object Display(object value)
        {
            ValueItem i = Translate ? Find(value) : null;
            return i != null ? i.DisplayValue : value;
        }

        /// <summary>The value after this one in the list (the first after the last).</summary>
        internal string Next(object value)
        {
            if (Values.Count == 0) return Convert.ToString(value);
            int at = Values.IndexOf(Find(value));
            return Values[(at + 1) % Values.Count].Value;
        }
    }

    public partial class ValueItemCollection : List<ValueItem>
    {
    }

    public partial class ValueItem
    {
        public ValueItem(string value, object dispVal)
        {
            Value = value;
            DisplayValue = dispVal;
        }

        public string Value { get; set; }
        public object DisplayValue { get; set; }
    }
}
