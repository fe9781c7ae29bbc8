// Stand-in for FarPoint Spread, which no package registry here serves: a grid drawn on a plain
// WinForms control, with only the members that frmHistoryConv and its Designer use. It holds a
// Value and a Tag per cell, shows the column header labels and the rows of the first sheet,
// ticks a check-box cell on a click and raises CellClick for cells and column headers. Skins,
// renderers, scroll-bar buttons and styles are kept and not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
}

namespace FarPoint.Win.Spread.CellType
{
    public class CheckBoxCellType { }
    public class TextCellType { }
}

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { General, Center, Right }
    public enum CellVerticalAlignment { General, Center }

    public class FlatFocusIndicatorRenderer { }

    public class FlatScrollBarRenderer
    {
        public Color BackColor { get; set; }
    }

    public class FpScrollBarButtonCollection
    {
        public FpScrollBarButtonCollection(string buttons) { }
    }

    public class ScrollBarSettings
    {
        public FpScrollBarButtonCollection Buttons { get; set; }
        public string Name { get; set; }
        public FlatScrollBarRenderer Renderer { get; set; }
        public int TabIndex { get; set; }
    }

    public class SpreadSkin { }

    public static class DefaultSpreadSkins
    {
        public static readonly SpreadSkin Office2016White = new SpreadSkin();
    }

    public class CellStyle
    {
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public Color NoteIndicatorColor { get; set; }
        public string Parent { get; set; }
    }

    public class Cell
    {
        readonly Action changed;
        object value;

        internal Cell(Action changed) { this.changed = changed; }

        public object Tag { get; set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; changed(); }
        }
    }

    // The cells of a sheet or header, made on first use.
    public class CellGrid
    {
        readonly Dictionary<(int, int), Cell> cells = new Dictionary<(int, int), Cell>();
        readonly Action changed;

        internal CellGrid(Action changed) { this.changed = changed; }

        public Cell this[int row, int column] => Get(row, column);

        public Cell Get(int row, int column)
        {
            if (!cells.TryGetValue((row, column), out Cell cell)) cells[(row, column)] = cell = new Cell(changed);
            return cell;
        }

        internal object ValueAt(int row, int column) => cells.TryGetValue((row, column), out Cell cell) ? cell.Value : null;

        internal void RemoveRowsFrom(int row)
        {
            foreach (var key in cells.Keys.Where(k => k.Item1 >= row).ToList()) cells.Remove(key);
        }
    }

    public class Column
    {
        public int Index { get; internal set; }
        public string Label { get; set; }
        public object Tag { get; set; }
        public object CellType { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public bool Locked { get; set; }
        public bool Resizable { get; set; }
        public float Width { get; set; } = 60F;
    }

    public class ColumnCollection
    {
        internal readonly List<Column> List = new List<Column>();

        public Column Default { get; } = new Column();

        public Column Get(int index) => List[index];

        // A column by its label, as the header shows it.
        public Column this[string label] => List.First(c => c.Label == label);
    }

    public class Header
    {
        internal Header(Action changed) { Cells = new CellGrid(changed); }

        public CellGrid Cells { get; }
        public ColumnCollection Columns { get; } = new ColumnCollection();
        public CellStyle DefaultStyle { get; } = new CellStyle();
    }

    public class SheetView : ISupportInitialize
    {
        int rowCount;
        internal Action Changed = () => { };

        public SheetView()
        {
            Cells = new CellGrid(() => Changed());
            ColumnHeader = new Header(() => Changed());
        }

        public string SheetName { get; set; }
        public Model.ReferenceStyle ReferenceStyle { get; set; }
        public CellGrid Cells { get; }
        public ColumnCollection Columns { get; } = new ColumnCollection();
        public Header ColumnHeader { get; }
        public Header ColumnFooter { get; } = new Header(() => { });
        public Header RowHeader { get; } = new Header(() => { });
        public Header FilterBar { get; } = new Header(() => { });
        public CellStyle ColumnFooterSheetCornerStyle { get; } = new CellStyle();
        public CellStyle FilterBarHeaderStyle { get; } = new CellStyle();
        public CellStyle SheetCornerStyle { get; } = new CellStyle();

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; Cells.RemoveRowsFrom(value); Changed(); }
        }

        public int ColumnCount
        {
            get { return Columns.List.Count; }
            set
            {
                while (Columns.List.Count > value) Columns.List.RemoveAt(Columns.List.Count - 1);
                while (Columns.List.Count < value) Columns.List.Add(new Column { Index = Columns.List.Count });
                Changed();
            }
        }

        /// <summary>
        /// Only the row and column counts are cleared here, and header cell values and styles stay;
        /// FarPoint's Reset returns the whole sheet to its defaults.
        /// </summary>
        public void Reset()
        {
            RowCount = 0;
            ColumnCount = 0;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SheetViewCollection
    {
        readonly List<SheetView> list = new List<SheetView>();
        readonly FpSpread owner;

        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public SheetView this[int index] => list[index];
        public int Count => list.Count;

        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView sheet in sheets) sheet.Changed = owner.SheetChanged;
            list.AddRange(sheets);
            owner.SheetChanged();
        }
    }

    /// <summary>
    /// Only the column and whether the header was hit are carried here; FarPoint's
    /// CellClickEventArgs also gives the row and the mouse button and point of the click.
    /// </summary>
    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(int column, bool columnHeader)
        {
            Column = column;
            ColumnHeader = columnHeader;
        }

        public int Column { get; }
        public bool ColumnHeader { get; }
    }

    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);

    // The grid: the column header on top, then the rows of the first sheet from the scroll
    // position down.
    public class FpSpread : Control, ISupportInitialize
    {
        const int RowHeight = 20;
        readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right };

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
            Controls.Add(scroll);
            scroll.ValueChanged += (s, e) => Invalidate();
        }

        public event CellClickEventHandler CellClick;

        public SheetViewCollection Sheets { get; }
        public FlatFocusIndicatorRenderer FocusRenderer { get; set; }
        public ScrollBarSettings HorizontalScrollBar { get; } = new ScrollBarSettings();
        public ScrollBarSettings VerticalScrollBar { get; } = new ScrollBarSettings();
        public SpreadSkin Skin { get; set; }

        /// <summary>
        /// Only the first sheet is ever drawn or clicked in this stub; FarPoint shows the active
        /// sheet, chosen through ActiveSheetIndex or the sheet tabs.
        /// </summary>
        SheetView Sheet => Sheets.Count > 0 ? Sheets[0] : null;
        int VisibleRows => Math.Max(1, (Height - RowHeight) / RowHeight);

        internal void SheetChanged()
        {
            int rows = Sheet?.RowCount ?? 0;
            scroll.LargeChange = VisibleRows;
            scroll.Maximum = Math.Max(0, rows - 1);
            scroll.Value = Math.Min(scroll.Value, scroll.Maximum);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SheetChanged();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            scroll.Value = Math.Max(0, Math.Min(scroll.Maximum, scroll.Value - Math.Sign(e.Delta) * 3));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SheetView sheet = Sheet;
            if (sheet == null) return;
            Graphics g = e.Graphics;
            int x = 0;
            foreach (Column column in sheet.Columns.List)
            {
                int w = (int)column.Width;
                var head = new Rectangle(x, 0, w, RowHeight);
                g.FillRectangle(SystemBrushes.Control, head);
                DrawText(g, sheet.ColumnHeader.Cells.ValueAt(0, column.Index) ?? column.Label, head, CellHorizontalAlignment.Center);
                g.DrawRectangle(SystemPens.ControlDark, head);
                for (int row = scroll.Value, y = RowHeight; row < sheet.RowCount && y < Height; row++, y += RowHeight)
                {
                    var rect = new Rectangle(x, y, w, RowHeight);
                    object value = sheet.Cells.ValueAt(row, column.Index);
                    if (column.CellType is CellType.CheckBoxCellType)
                        ControlPaint.DrawCheckBox(g, x + (w - 13) / 2, y + 3, 13, 13, Equals(value, true) ? ButtonState.Checked : ButtonState.Normal);
                    else
                        DrawText(g, value, rect, column.HorizontalAlignment);
                    g.DrawRectangle(SystemPens.ControlLight, rect);
                }
                x += w;
            }
        }

        void DrawText(Graphics g, object value, Rectangle rect, CellHorizontalAlignment align)
        {
            var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            format.Alignment = align == CellHorizontalAlignment.Center ? StringAlignment.Center : align == CellHorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
            g.DrawString(Convert.ToString(value), Font, SystemBrushes.ControlText, rect, format);
            format.Dispose();
        }

        // A click on a column header raises CellClick with ColumnHeader; a click on a cell ticks or
        // clears an unlocked check-box cell and raises CellClick for that cell.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SheetView sheet = Sheet;
            if (sheet == null) return;
            int x = 0;
            Column column = sheet.Columns.List.FirstOrDefault(c => e.X < (x += (int)c.Width));
            if (column == null) return;
            if (e.Y < RowHeight)
            {
                CellClick?.Invoke(this, new CellClickEventArgs(column.Index, true));
                return;
            }
            int row = scroll.Value + (e.Y - RowHeight) / RowHeight;
            if (row >= sheet.RowCount) return;
            Cell cell = sheet.Cells[row, column.Index];
            if (column.CellType is CellType.CheckBoxCellType && !column.Locked) cell.Value = !Equals(cell.Value, true);
            CellClick?.Invoke(this, new CellClickEventArgs(column.Index, false));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
