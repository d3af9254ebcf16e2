// Stand-in for the Infragistics grid, which cannot be had here: a read-only grid that draws
// itself. Band 0 shows the bound list's items, each with its child list's items (band 1) as
// rows under it when expanded. Above the headers is the group-by box: a header dragged there
// groups the rows by that column, a click on a group's button turns its order round, and a
// group's button dragged out of the box ends that grouping. A header dragged onto another
// header of its band moves the column there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The stub is read-only and shows at most two bands: band 1 becomes child rows and any deeper
    /// band is ignored. The Infragistics grid edits cells by default and shows a hierarchy of any
    /// depth.
    /// </summary>
    public class UltraGrid : ScrollableControl, ISupportInitialize
    {
        private const int GroupBoxHeight = 36;
        private const int RowHeight = 18;
        private const int Gutter = 18;

        private readonly UltraGridLayout layout;
        private readonly Selected selected = new Selected();
        private List<UltraGridRow> rows = new List<UltraGridRow>();
        private object dataSource;
        private List<Line> lines;
        private Dictionary<string, int> widths;
        private Font boldFont;
        private UltraGridColumn dragColumn;
        private bool dragFromGroupBox;
        private bool dragging;
        private Point dragStart;
        private Point dragPoint;

        /// <summary>
        /// One drawn line: a band's headers, a group's caption, or a row.
        /// </summary>
        private class Line
        {
            public UltraGridBand HeaderOf;
            public string Caption;
            public UltraGridRow Row;
            public int Level;
        }

        public UltraGrid()
        {
            layout = new UltraGridLayout(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            AutoScroll = true;
        }

        public event InitializeRowEventHandler InitializeRow;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterColPosChangedEventHandler AfterColPosChanged;

        public UltraGridLayout DisplayLayout
        {
            get { return layout; }
        }

        /// <summary>
        /// The band-0 rows, in the bound list's order (the display may sort and group them).
        /// </summary>
        public RowsCollection Rows
        {
            // This stub always holds the band-0 data rows in the bound list's order. In the
            // Infragistics grid, grouping puts group-by rows into Rows.
            get { return new RowsCollection(rows); }
        }

        public Selected Selected
        {
            get { return selected; }
        }

        /// <summary>
        /// A list (or list source) to show; the grid binds to it at once, and again whenever an
        /// IBindingList raises ListChanged.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= DataSource_ListChanged;
                dataSource = value;
                IBindingList list = value as IBindingList;
                if (list != null) list.ListChanged += DataSource_ListChanged;
                DataBind();
            }
        }

        /// <summary>
        /// Makes the rows anew from the data source, keeping which items were expanded and
        /// selected, then raises InitializeRow for every row, each parent before its children.
        /// </summary>
        public void DataBind()
        {
            HashSet<object> expanded = new HashSet<object>(rows.Where(r => r.IsExpanded).Select(r => r.ListObject));
            HashSet<object> wasSelected = new HashSet<object>(selected.Rows.Select(r => r.ListObject));
            selected.Rows.Clear();
            rows = new List<UltraGridRow>();
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list != null && layout.Bands.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    UltraGridRow row = new UltraGridRow(this, layout.Bands[0], list[i], i, null);
                    if (layout.Bands.Count > 1)
                        AddChildRows(row, layout.Bands[1]);
                    row.SetExpanded(expanded.Contains(list[i]));
                    rows.Add(row);
                }
            }
            foreach (UltraGridRow row in rows.Concat(rows.SelectMany(r => r.ChildRows)))
                if (wasSelected.Contains(row.ListObject))
                    selected.Rows.Add(row);
            LayoutChanged();
            foreach (UltraGridRow row in rows)
                row.Refresh(RefreshRow.FireInitializeRow, true);
        }

        private void AddChildRows(UltraGridRow parent, UltraGridBand band)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(parent.ListObject)[band.Key];
            IList children = property == null ? null : property.GetValue(parent.ListObject) as IList;
            if (children == null) return;
            for (int i = 0; i < children.Count; i++)
                parent.ChildRows.Add(new UltraGridRow(this, band, children[i], i, parent));
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            DataBind();
        }

        internal void OnInitializeRow(UltraGridRow row)
        {
            InitializeRowEventHandler handler = InitializeRow;
            if (handler != null) handler(this, new InitializeRowEventArgs(row));
        }

        /// <summary>
        /// Something shown changed: the lines are laid out again at the next paint.
        /// </summary>
        internal void LayoutChanged()
        {
            lines = null;
            Invalidate();
        }

        /// <summary>
        /// The stub keeps no state between BeginInit and EndInit. Every DataSource set or
        /// ListChanged binds and lays out again at once.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #region Layout

        private void EnsureLines()
        {
            if (lines != null) return;
            lines = new List<Line>();
            widths = new Dictionary<string, int>();
            if (layout.Bands.Count == 0) return;
            UltraGridBand top = layout.Bands[0];
            if (top.ColHeadersVisible)
                lines.Add(new Line { HeaderOf = top });

            // Group-by columns sort first, outermost first; then the plain sort columns.
            List<UltraGridColumn> sorted = top.SortedColumns.Cast<UltraGridColumn>().OrderBy(c => !c.IsGroupByColumn).ToList();
            IComparer<object> comparer = Comparer<object>.Create(CompareValues);
            IEnumerable<UltraGridRow> ordered = rows;
            foreach (UltraGridColumn column in sorted)
            {
                UltraGridColumn c = column;
                Func<UltraGridRow, object> value = r => Value(r, c);
                IOrderedEnumerable<UltraGridRow> before = ordered as IOrderedEnumerable<UltraGridRow>;
                if (before == null)
                    ordered = c.Descending ? ordered.OrderByDescending(value, comparer) : ordered.OrderBy(value, comparer);
                else
                    ordered = c.Descending ? before.ThenByDescending(value, comparer) : before.ThenBy(value, comparer);
            }
            AddRowLines(ordered, sorted.Where(c => c.IsGroupByColumn).ToList(), 0);

            foreach (Line line in lines.Where(l => l.Caption == null))
            {
                UltraGridBand band = line.Row != null ? line.Row.Band : line.HeaderOf;
                foreach (UltraGridColumn column in VisibleColumns(band))
                {
                    Size size = line.Row != null
                        ? TextRenderer.MeasureText(CellText(line.Row, column), Font)
                        : TextRenderer.MeasureText(Caption(column), HeaderFont(column));
                    int width;
                    widths.TryGetValue(column.Key, out width);
                    widths[column.Key] = Math.Max(width, Math.Max(40, size.Width + 10));
                }
            }
            Size content = new Size(Gutter + widths.Values.Sum(), GroupBoxHeight + lines.Count * RowHeight);
            if (AutoScrollMinSize != content)
                AutoScrollMinSize = content;
        }

        private void AddRowLines(IEnumerable<UltraGridRow> ordered, List<UltraGridColumn> groups, int level)
        {
            if (level < groups.Count)
            {
                UltraGridColumn column = groups[level];
                foreach (IGrouping<string, UltraGridRow> group in ordered.GroupBy(r => CellText(r, column), StringComparer.CurrentCultureIgnoreCase))
                {
                    lines.Add(new Line { Caption = Caption(column) + ": " + group.Key + " (" + group.Count() + ")", Level = level });
                    AddRowLines(group, groups, level + 1);
                }
                return;
            }
            foreach (UltraGridRow row in ordered)
            {
                lines.Add(new Line { Row = row });
                if (!row.IsExpanded || !row.HasChild()) continue;
                if (row.ChildRows[0].Band.ColHeadersVisible)
                    lines.Add(new Line { HeaderOf = row.ChildRows[0].Band, Level = 1 });
                foreach (UltraGridRow child in row.ChildRows)
                    lines.Add(new Line { Row = child, Level = 1 });
            }
        }

        private static int CompareValues(object a, object b)
        {
            if (a is string && b is string)
                return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase);
            return Comparer.Default.Compare(a, b);
        }

        /// <summary>
        /// The band's shown columns in order: not hidden, and not the column that holds the
        /// child band's list.
        /// </summary>
        private IEnumerable<UltraGridColumn> VisibleColumns(UltraGridBand band)
        {
            return band.InOrder().Where(c => !c.Hidden && !(band == layout.Bands[0] && layout.Bands.Count > 1 && c.Key == layout.Bands[1].Key));
        }

        private static object Value(UltraGridRow row, UltraGridColumn column)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(row.ListObject)[column.Key];
            return property == null ? null : property.GetValue(row.ListObject);
        }

        private static string CellText(UltraGridRow row, UltraGridColumn column)
        {
            return Convert.ToString(Value(row, column));
        }

        /// <summary>
        /// A band-0 header shows the bound property's display name, else the column's key.
        /// </summary>
        private string Caption(UltraGridColumn column)
        {
            PropertyDescriptor property = column.Band == layout.Bands[0]
                ? ListBindingHelper.GetListItemProperties(dataSource)[column.Key]
                : null;
            return property == null ? column.Key : property.DisplayName;
        }

        private Font BoldFont
        {
            get { return boldFont ?? (boldFont = new Font(Font, FontStyle.Bold)); }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            boldFont = null;
            base.OnFontChanged(e);
            LayoutChanged();
        }

        private Font HeaderFont(UltraGridColumn column)
        {
            Appearance appearance = column.Header.Appearance;
            bool bold = appearance != null && string.Equals(appearance.FontData.BoldAsString, "True", StringComparison.OrdinalIgnoreCase);
            return bold ? BoldFont : Font;
        }

        private List<UltraGridColumn> GroupColumns()
        {
            if (layout.Bands.Count == 0) return new List<UltraGridColumn>();
            return layout.Bands[0].SortedColumns.Cast<UltraGridColumn>().Where(c => c.IsGroupByColumn).ToList();
        }

        private List<Rectangle> GroupButtons()
        {
            List<Rectangle> buttons = new List<Rectangle>();
            int x = 6;
            foreach (UltraGridColumn column in GroupColumns())
            {
                int width = TextRenderer.MeasureText(Caption(column), Font).Width + 24;
                buttons.Add(new Rectangle(x, 8, width, 20));
                x += width + 6;
            }
            return buttons;
        }

        /// <summary>
        /// The cells of a line, left to right.
        /// </summary>
        private IEnumerable<KeyValuePair<UltraGridColumn, Rectangle>> Cells(Line line, int y)
        {
            int x = Gutter;
            foreach (UltraGridColumn column in VisibleColumns(line.Row != null ? line.Row.Band : line.HeaderOf))
            {
                int width = widths[column.Key];
                yield return new KeyValuePair<UltraGridColumn, Rectangle>(column, new Rectangle(x, y, width, RowHeight));
                x += width;
            }
        }

        private Point ToContent(Point client)
        {
            return new Point(client.X - AutoScrollPosition.X, client.Y - AutoScrollPosition.Y);
        }

        private Line LineAt(Point p)
        {
            EnsureLines();
            int i = (p.Y - GroupBoxHeight) / RowHeight;
            return p.Y >= GroupBoxHeight && i < lines.Count ? lines[i] : null;
        }

        private UltraGridColumn ColumnAt(Line line, Point p)
        {
            if (line == null || line.Caption != null) return null;
            return Cells(line, 0).Where(c => p.X >= c.Value.Left && p.X < c.Value.Right).Select(c => c.Key).FirstOrDefault();
        }

        /// <summary>
        /// The cell at a point in client coordinates, or null.
        /// </summary>
        internal object CellAt(Point client)
        {
            Point p = ToContent(client);
            Line line = LineAt(p);
            return line != null && line.Row != null && ColumnAt(line, p) != null ? new UltraGridCell() : null;
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLines();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            int width = Math.Max(ClientSize.Width, AutoScrollMinSize.Width);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                PaintGroupBox(g, format, width);
                int y = GroupBoxHeight;
                foreach (Line line in lines)
                {
                    PaintLine(g, format, line, y, width);
                    y += RowHeight;
                }
                if (dragging)
                {
                    Rectangle ghost = new Rectangle(dragPoint.X - 10, dragPoint.Y - RowHeight / 2, widths.ContainsKey(dragColumn.Key) ? widths[dragColumn.Key] : 80, RowHeight);
                    g.FillRectangle(SystemBrushes.ControlLight, ghost);
                    g.DrawRectangle(Pens.Black, ghost);
                    g.DrawString(Caption(dragColumn), HeaderFont(dragColumn), Brushes.Black, ghost, format);
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// The stub always draws the group-by box, whatever the layout's settings. The Infragistics
        /// grid shows it only when the band's view style is OutlookGroupBy.
        /// </summary>
        private void PaintGroupBox(Graphics g, StringFormat format, int width)
        {
            g.FillRectangle(SystemBrushes.ControlDark, 0, 0, width, GroupBoxHeight);
            List<UltraGridColumn> groups = GroupColumns();
            if (groups.Count == 0)
            {
                g.DrawString("Drag a column header here to group by that column", Font, SystemBrushes.ControlLightLight, new Rectangle(6, 0, 290, GroupBoxHeight), format);
                return;
            }
            List<Rectangle> buttons = GroupButtons();
            for (int i = 0; i < groups.Count; i++)
            {
                Rectangle r = buttons[i];
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDarkDark, r);
                g.DrawString(Caption(groups[i]), Font, SystemBrushes.ControlText, new Rectangle(r.X + 4, r.Y, r.Width - 20, r.Height), format);
                // The sort order: a triangle pointing up for A to Z, down for Z to A.
                int x = r.Right - 14, y = r.Y + 7;
                Point[] triangle = groups[i].Descending
                    ? new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 6) }
                    : new[] { new Point(x, y + 6), new Point(x + 8, y + 6), new Point(x + 4, y) };
                g.FillPolygon(SystemBrushes.ControlText, triangle);
            }
        }

        private void PaintLine(Graphics g, StringFormat format, Line line, int y, int width)
        {
            if (line.Caption != null)
            {
                g.FillRectangle(SystemBrushes.ControlLight, 0, y, width, RowHeight);
                g.DrawLine(SystemPens.ControlDark, 0, y + RowHeight - 1, width, y + RowHeight - 1);
                g.DrawString(line.Caption, BoldFont, SystemBrushes.ControlText, new Rectangle(6 + line.Level * Gutter, y, width, RowHeight), format);
                return;
            }
            bool header = line.HeaderOf != null;
            bool isSelected = !header && selected.Rows.Contains(line.Row);
            Brush back = header ? SystemBrushes.Control
                : isSelected ? SystemBrushes.Highlight
                : line.Level > 0 ? Brushes.AliceBlue : Brushes.White;
            Brush fore = isSelected ? SystemBrushes.HighlightText : SystemBrushes.ControlText;
            g.FillRectangle(back, 0, y, width, RowHeight);
            if (!header && line.Row.ExpansionIndicator == ShowExpansionIndicator.Always && line.Row.HasChild())
            {
                Rectangle box = new Rectangle(4, y + 4, 9, 9);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.Gray, box);
                g.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                if (!line.Row.IsExpanded)
                    g.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
            foreach (KeyValuePair<UltraGridColumn, Rectangle> cell in Cells(line, y))
            {
                Rectangle r = cell.Value;
                g.DrawRectangle(SystemPens.ControlLight, r.X, r.Y, r.Width - 1, r.Height - 1);
                string text = header ? Caption(cell.Key) : CellText(line.Row, cell.Key);
                g.DrawString(text, header ? HeaderFont(cell.Key) : Font, fore, new Rectangle(r.X + 3, r.Y, r.Width - 4, r.Height), format);
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            dragColumn = null;
            if (e.Button != MouseButtons.Left) return;
            Point p = ToContent(e.Location);
            dragStart = p;
            int button = GroupButtons().FindIndex(r => r.Contains(p));
            if (button >= 0)
            {
                dragColumn = GroupColumns()[button];
                dragFromGroupBox = true;
                return;
            }
            Line line = LineAt(p);
            if (line == null || line.Caption != null) return;
            if (line.HeaderOf != null)
            {
                dragColumn = ColumnAt(line, p);
                dragFromGroupBox = false;
            }
            else if (p.X < Gutter && line.Row.ExpansionIndicator == ShowExpansionIndicator.Always && line.Row.HasChild())
            {
                line.Row.SetExpanded(!line.Row.IsExpanded);
            }
            else if (layout.Override.SelectTypeRow != SelectType.None)
            {
                // The stub selects one row for any SelectTypeRow other than None. In the
                // Infragistics grid, Extended lets several rows be selected with Ctrl and Shift.
                selected.Rows.Clear();
                selected.Rows.Add(line.Row);
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragColumn == null || e.Button != MouseButtons.Left) return;
            Point p = ToContent(e.Location);
            if (!dragging && Math.Abs(p.X - dragStart.X) + Math.Abs(p.Y - dragStart.Y) < 5) return;
            dragging = true;
            dragPoint = p;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Point p = ToContent(e.Location);
            if (dragColumn != null && dragging)
                Drop(p);
            else if (dragColumn != null && dragFromGroupBox)
            {
                // A click on a group's button turns its order round.
                dragColumn.Descending = !dragColumn.Descending;
                LayoutChanged();
            }
            dragColumn = null;
            dragging = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// A header dropped on the group-by box groups by its column, on another header of its band
        /// moves its column there; a group's button dropped outside the box ends the grouping.
        /// </summary>
        private void Drop(Point p)
        {
            UltraGridBand band = dragColumn.Band;
            if (dragFromGroupBox)
            {
                if (p.Y >= GroupBoxHeight)
                    band.SortedColumns.Remove(dragColumn);
                return;
            }
            if (p.Y < GroupBoxHeight)
            {
                // Only band-0 columns can be grouped here. In the Infragistics grid, child bands
                // can group too.
                if (band == layout.Bands[0])
                    band.SortedColumns.Add(dragColumn.Key, false, true);
                return;
            }
            Line line = LineAt(p);
            UltraGridColumn target = line != null && line.HeaderOf == band ? ColumnAt(line, p) : null;
            if (target == null || target == dragColumn) return;
            dragColumn.Header.VisiblePosition = target.Header.VisiblePosition;
            AfterColPosChangedEventHandler handler = AfterColPosChanged;
            if (handler != null) handler(this, new AfterColPosChangedEventArgs(new[] { dragColumn.Header }));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Point p = ToContent(e.Location);
            Line line = LineAt(p);
            if (line == null || line.Row == null || ColumnAt(line, p) == null) return;
            DoubleClickRowEventHandler handler = DoubleClickRow;
            if (handler != null) handler(this, new DoubleClickRowEventArgs(line.Row));
        }

        #endregion
    }
}
