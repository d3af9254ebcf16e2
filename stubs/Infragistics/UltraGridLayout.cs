// Stand-in for the Infragistics grid, which cannot be had here: the grid's layout (bands,
// columns, headers, sorted and group-by columns, behaviour settings).
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { No }
    public enum CellClickAction { RowSelect }
    public enum SelectType { None, Single }
    public enum SortComparisonType { CaseInsensitive }
    public enum SortIndicator { Ascending }
    public enum ViewStyleBand { OutlookGroupBy }

    public class UltraGridLayout
    {
        private readonly BandsCollection bands;
        private readonly UltraGridOverride gridOverride = new UltraGridOverride();
        private readonly UltraGrid grid;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            bands = new BandsCollection(grid);
        }

        /// <summary>
        /// Band 0 holds the bound list's items, band 1 the items of their child lists.
        /// </summary>
        public BandsCollection Bands
        {
            get { return bands; }
        }

        /// <summary>
        /// The bands as the designer adds them.
        /// </summary>
        public BandsCollection BandsSerializer
        {
            get { return bands; }
        }

        public UltraGridOverride Override
        {
            get { return gridOverride; }
        }

        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }

        /// <summary>
        /// The grid always shows its group-by box (OutlookGroupBy).
        /// </summary>
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>
        /// The grid's surface, to find the cell under a point.
        /// </summary>
        public UIElement UIElement
        {
            get { return new UIElement(grid, grid.CellAt); }
        }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        private readonly UltraGrid grid;

        internal BandsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.Grid = grid;
            base.InsertItem(index, item);
            grid.LayoutChanged();
        }
    }

    /// <summary>
    /// The grid is read-only and has no cell or column selection whatever these say; rows are
    /// selected one at a time unless SelectTypeRow is None, and group values are compared
    /// ignoring case when SortComparisonType says so.
    /// </summary>
    public class UltraGridOverride
    {
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public SortComparisonType SortComparisonType { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns;
        private readonly SortedColumnsCollection sortedColumns;
        private bool colHeadersVisible = true;

        /// <summary>
        /// parentIndex -1 makes the top band, 0 a band under band 0.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            columns = new ColumnsCollection(this);
            sortedColumns = new SortedColumnsCollection(this);
        }

        /// <summary>
        /// For band 1, the name of the property of a band-0 item that holds its child list.
        /// </summary>
        internal string Key { get; private set; }

        internal UltraGrid Grid { get; set; }

        public ColumnsCollection Columns
        {
            get { return columns; }
        }

        public SortedColumnsCollection SortedColumns
        {
            get { return sortedColumns; }
        }

        public bool ColHeadersVisible
        {
            get { return colHeadersVisible; }
            set { colHeadersVisible = value; Changed(); }
        }

        internal void Changed()
        {
            if (Grid != null) Grid.LayoutChanged();
        }

        /// <summary>
        /// The columns in visible position order, hidden ones included.
        /// </summary>
        internal List<UltraGridColumn> InOrder()
        {
            return columns.OrderBy(c => c.Header.VisiblePosition).ToList();
        }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        /// <summary>
        /// The column with this key; an unknown key throws.
        /// </summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = this.FirstOrDefault(c => c.Key == key);
                if (column == null)
                    throw new KeyNotFoundException("No column '" + key + "' in band " + band.Key);
                return column;
            }
        }

        /// <summary>
        /// Adds the columns keeping the visible positions they were given, renumbered 0..Count-1.
        /// A column made sorted joins the band's sorted columns.
        /// </summary>
        public void AddRange(object[] items)
        {
            foreach (UltraGridColumn column in items)
            {
                column.Band = band;
                Add(column);
            }
            List<UltraGridColumn> order = band.InOrder();
            for (int i = 0; i < order.Count; i++)
                order[i].Header.Position = i;
            foreach (UltraGridColumn column in items)
                if (column.SortedWhenAdded)
                    band.SortedColumns.Add(column.Key, false, false);
            band.Changed();
        }
    }

    /// <summary>
    /// The columns the band's rows are sorted by, in order; group-by ones also split the rows
    /// into groups, outermost first.
    /// </summary>
    public class SortedColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        /// <summary>
        /// Adds the column last, or moves it there if it is already sorted.
        /// </summary>
        public void Add(string key, bool descending, bool groupBy)
        {
            UltraGridColumn column = band.Columns[key];
            columns.Remove(column);
            column.IsGroupByColumn = groupBy;
            column.Descending = descending;
            columns.Add(column);
            band.Changed();
        }

        internal void Remove(UltraGridColumn column)
        {
            columns.Remove(column);
            column.IsGroupByColumn = false;
            band.Changed();
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header;
        private bool hidden;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
        }

        /// <summary>
        /// A column made with a sort indicator is sorted by once it joins its band.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            SortedWhenAdded = true;
            this.hidden = hidden;
        }

        public string Key { get; private set; }

        public ColumnHeader Header
        {
            get { return header; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (Band != null) Band.Changed(); }
        }

        public bool IsGroupByColumn { get; internal set; }

        internal bool Descending { get; set; }
        internal bool SortedWhenAdded { get; private set; }
        internal UltraGridBand Band { get; set; }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public UltraGridColumn Column
        {
            get { return column; }
        }

        public Appearance Appearance { get; set; }

        internal int Position { get; set; }

        /// <summary>
        /// The column's place among its band's columns (hidden ones included). Setting it moves
        /// the column there and shifts the others, so the positions stay 0..Count-1.
        /// </summary>
        public int VisiblePosition
        {
            get { return Position; }
            set
            {
                UltraGridBand band = column.Band;
                if (band == null)
                {
                    Position = value;
                    return;
                }
                List<UltraGridColumn> order = band.InOrder();
                order.Remove(column);
                order.Insert(System.Math.Max(0, System.Math.Min(value, order.Count)), column);
                for (int i = 0; i < order.Count; i++)
                    order[i].Header.Position = i;
                band.Changed();
            }
        }
    }
}
