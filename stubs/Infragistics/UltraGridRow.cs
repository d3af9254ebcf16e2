// Stand-in for the Infragistics grid, which cannot be had here: the grid's rows, cells,
// selection and events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum ShowExpansionIndicator { Always, Never }
    public enum RefreshRow { FireInitializeRow }

    /// <summary>
    /// One item of the bound list (band 0) or of an item's child list (band 1).
    /// </summary>
    public class UltraGridRow
    {
        private readonly UltraGrid grid;
        private readonly List<UltraGridRow> childRows = new List<UltraGridRow>();
        private ShowExpansionIndicator expansionIndicator;
        private bool isExpanded;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object listObject, int index, UltraGridRow parentRow)
        {
            this.grid = grid;
            Band = band;
            ListObject = listObject;
            Index = index;
            ParentRow = parentRow;
        }

        internal UltraGridBand Band { get; private set; }
        internal object ListObject { get; private set; }
        internal UltraGridRow ParentRow { get; private set; }

        internal List<UltraGridRow> ChildRows
        {
            get { return childRows; }
        }

        /// <summary>
        /// The row's index among its parent's child rows, or among the grid's rows.
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// The row's index in its bound list; this grid keeps its rows in the list's order.
        /// </summary>
        public int ListIndex
        {
            get { return Index; }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
        }

        /// <summary>
        /// Whether the [+]/[-] box is drawn; a row without child rows has none to show.
        /// </summary>
        public ShowExpansionIndicator ExpansionIndicator
        {
            get { return expansionIndicator; }
            set { expansionIndicator = value; grid.LayoutChanged(); }
        }

        public bool HasChild()
        {
            return childRows.Count > 0;
        }

        public bool HasParent()
        {
            return ParentRow != null;
        }

        /// <summary>
        /// Shows this row's child rows and theirs.
        /// </summary>
        public void ExpandAll()
        {
            SetExpanded(true);
        }

        public void CollapseAll()
        {
            SetExpanded(false);
        }

        internal void SetExpanded(bool expanded)
        {
            isExpanded = expanded;
            foreach (UltraGridRow child in childRows)
                child.SetExpanded(expanded);
            grid.LayoutChanged();
        }

        /// <summary>
        /// Raises InitializeRow for this row, and with recursive for its descendants too.
        /// </summary>
        public void Refresh(RefreshRow action, bool recursive)
        {
            grid.OnInitializeRow(this);
            if (recursive)
                foreach (UltraGridRow child in childRows)
                    child.Refresh(action, true);
        }
    }

    public class RowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal RowsCollection(IList<UltraGridRow> rows) : base(rows)
        {
        }

        public UltraGridRow GetRowWithListIndex(int listIndex)
        {
            return this.FirstOrDefault(r => r.ListIndex == listIndex);
        }
    }

    /// <summary>
    /// What a point of the grid hits when it is on a row's cell.
    /// </summary>
    public class UltraGridCell
    {
        internal UltraGridCell()
        {
        }
    }

    public class Selected
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        /// <summary>
        /// The selected rows; the grid repaints after a mouse click.
        /// </summary>
        public List<UltraGridRow> Rows
        {
            get { return rows; }
        }
    }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class AfterColPosChangedEventArgs : EventArgs
    {
        internal AfterColPosChangedEventArgs(ColumnHeader[] columnHeaders)
        {
            ColumnHeaders = columnHeaders;
        }

        /// <summary>
        /// The headers of the moved columns.
        /// </summary>
        public ColumnHeader[] ColumnHeaders { get; private set; }
    }
}
