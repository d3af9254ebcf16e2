/*
 * Shows a WinForms control with a two-band Infragistics grid: top-band rows are source orders from
 * a CurrentSourceOrders list, and child-band rows are their receiver orders. Setting TypeOfOrders,
 * or OnLoad when no list is set yet, creates a CurrentSourceOrders collection. The
 * CurrentSourceOrders setter binds that collection to the grid and subscribes to its ListChanged
 * event. The InitializeRow and ListChanged handlers then show an expansion indicator on a
 * top-level row only when its order has receiver orders. A context menu hides or shows the
 * Comment, Swap and Commission columns in both bands and expands or collapses every row, while
 * public properties read and restore column order and group-by columns.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Copier2Common.OrdersManagement;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using NorraLio.Lib;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using ForexTradeCopier2.InfoHelpForm;


namespace ForexTradeCopier2.UserControls
{
	/// <summary>
	/// Summary description for OrdersGrid.
	/// </summary>
	public class OrdersGrid : UserControl
	{
		/// <summary>
		/// The bound list; a top-level row's ListIndex is used as an index into it. It stays null
		/// until TypeOfOrders is set to a real type or OnLoad creates one.
		/// </summary>
		private CurrentSourceOrders _currentSourceOrders;
		private ContextMenuStrip contextMenu = new ContextMenuStrip();
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridOrders;
        private BindingSource currentSourceOrdersBindingSource;
	    /// <summary>
	    /// Starts at Nothing, so the first assignment of OpenedOrders or HistoryOrders counts as a
	    /// change and loads a collection.
	    /// </summary>
	    private OrdersType _currentOrdersType = OrdersType.Nothing;
	    private UltraDataSource ultraDataSource1;
	    private NewStyleHelpIcon infoColumnDrag;

	    /// <summary>
	    /// Nothing means no collection is created for the grid.
	    /// </summary>
	    public enum OrdersType
		{
			OpenedOrders,
			HistoryOrders,
			Nothing
		}

        public int SortedColumnCount
        {
            // Counts every sorted column of the top band, group-by columns included.
            get { return gridOrders.DisplayLayout.Bands[0].SortedColumns.Count; }
        }

        public string[] GetSourseColumnsCollection
        {
            get
            {
                // Each key is stored at its column's VisiblePosition, so the array lists keys in
                // display order; for example, Ticket at position 2 lands in slot 2. A position at
                // or beyond the column count throws IndexOutOfRangeException.
                string[] tempCollection = new string[gridOrders.DisplayLayout.Bands[0].Columns.Count];
			    foreach (UltraGridColumn column in gridOrders.DisplayLayout.Bands[0].Columns)
			    {
			        int intPos = column.Header.VisiblePosition;
			        tempCollection[intPos] = column.Key;
			    }
                return tempCollection;
            }
        }

        public string[] GetReceiverColumnsCollection
        {
            get
            {                
                // Same as the top-band version, but for the child band, so SourceOrderID appears
                // in it as well.
                string[] tempCollection = new string[gridOrders.DisplayLayout.Bands[1].Columns.Count];
                foreach (UltraGridColumn column in gridOrders.DisplayLayout.Bands[1].Columns)
                {
                    int intPos = column.Header.VisiblePosition;
                    tempCollection[intPos] = column.Key;
                }
                return tempCollection;
            }

        }

        public string AddColumnInSortedCollection
        {
            set
            {
                // Adds the key to the top band's sorted columns as ascending (descending false)
                // and as a group-by column (groupBy true).
                gridOrders.DisplayLayout.Bands[0].SortedColumns.Add(value, false, true);
            }
        }

        public List<String> SetColumnVisiblePosition
        {
            set
            {
                // The list holds top-band keys, then the marker "Receiver", then child-band keys.
                // For ["Ticket","Symbol","Receiver","Symbol","Ticket"], the top band gets Ticket 0
                // and Symbol 1, pos becomes 3, and the child band gets Symbol 0 and Ticket 1.
                // Without the marker, pos stays 0 and the second loop applies the whole list to
                // the child band too.
                int pos = 0;
                for (int i = 0; i < value.Count; i++)
                {
                    string column = value[i];
                    if(column.Equals("Receiver"))
                    {
                        pos = i + 1;
                        break;
                    }
                    gridOrders.DisplayLayout.Bands[0].Columns[column].Header.VisiblePosition = i;
                }

                // Runs over the value.Count - pos entries after the marker, numbering child
                // positions from 0.
                for(int i = 0; i < value.Count - pos; i++)
                {
                    string column = value[pos + i];
                    gridOrders.DisplayLayout.Bands[1].Columns[column].Header.VisiblePosition = i;
                }
            }
        }

        public List<string> GetSortedColumnsCollection
        {
            get
            {
                // Keeps only group-by columns, in sort order; columns that are sorted but not
                // grouped are left out.
                List<string> tempColumnCollection = new List<string>();
                foreach (UltraGridColumn column in gridOrders.DisplayLayout.Bands[0].SortedColumns)
                    if (column.IsGroupByColumn) tempColumnCollection.Add(column.Key);
                return tempColumnCollection;
            }
            
        }

        public OrdersGrid()
		{
			InitializeComponent();
		    // Hooked here rather than in the designer code, so every row initialization sets its
		    // expansion indicator.
		    this.gridOrders.InitializeRow += gridOrders_InitializeRow;


            ToolStripMenuItem expandAll = new ToolStripMenuItem("Expand All");
            ToolStripMenuItem collapseAll = new ToolStripMenuItem("Collapse All");
            ToolStripMenuItem commentRow = new ToolStripMenuItem("Comment");
            ToolStripMenuItem swapRow = new ToolStripMenuItem("Swap");
            ToolStripMenuItem commissionRow = new ToolStripMenuItem("Commission");

            // Checked from the start because all three columns are visible when the grid opens.
            commentRow.Checked = true;
            swapRow.Checked = true;
            commissionRow.Checked = true;

            // With CheckOnClick the item toggles Checked before Click is raised, so each handler
            // reads the new state.
            expandAll.CheckOnClick = true;
            collapseAll.CheckOnClick = true;
            commentRow.CheckOnClick = true;
            swapRow.CheckOnClick = true;
            commissionRow.CheckOnClick = true;

            // After the separator is inserted, the order is 0 Comment, 1 Swap, 2 Commission, 3
            // separator, 4 Expand All, 5 Collapse All. The index constants in the click handlers
            // depend on this order.
            this.contextMenu.Items.AddRange(new ToolStripItem[] { commentRow, swapRow, commissionRow, expandAll, collapseAll });
            this.contextMenu.Items.Insert(3, new ToolStripSeparator());
            this.gridOrders.ContextMenuStrip = this.contextMenu;
            commentRow.Click += commentRow_Click;
            swapRow.Click += swapRow_Click;
            commissionRow.Click += commissionRow_Click;
            expandAll.Click += expandAll_Click;
            collapseAll.Click += collapseAll_Click;

        }

        

        /// <summary>
        /// Acts only when the item has just become checked, and it unchecks Expand All so that only
        /// one of the pair shows checked. Unchecking Collapse All changes nothing. CollapseAll is
        /// called on each top-level row that has children.
        /// </summary>
        private void collapseAll_Click(object sender, EventArgs e)
        {
            const int ctmiCollapseAllIndex = 5;
            const int ctmiExpandAllIndex = 4;
            if(((ToolStripMenuItem)contextMenu.Items[ctmiCollapseAllIndex]).Checked)
            {
                if(((ToolStripMenuItem)contextMenu.Items[ctmiExpandAllIndex]).Checked)
                {
                    ((ToolStripMenuItem)contextMenu.Items[ctmiExpandAllIndex]).Checked = false;
                }
                
                foreach (UltraGridRow row in gridOrders.Rows)
                {
                    if (row.HasChild())
                    {
                        row.CollapseAll();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of collapseAll_Click: when the item has just become checked, it unchecks Collapse
        /// All and expands each top-level row that has children.
        /// </summary>
        private void expandAll_Click(object sender, EventArgs e)
        {
            const int ctmiCollapseAllIndex = 5;
            const int ctmiExpandAllIndex = 4;
            if(((ToolStripMenuItem)contextMenu.Items[ctmiExpandAllIndex]).Checked)
            {
                if (((ToolStripMenuItem)contextMenu.Items[ctmiCollapseAllIndex]).Checked)
                {
                    ((ToolStripMenuItem)contextMenu.Items[ctmiCollapseAllIndex]).Checked = false;
                }
                
                foreach (UltraGridRow row in gridOrders.Rows)
                {
                    if (row.HasChild())
                    {
                        row.ExpandAll();
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets the Commission column's Hidden to the opposite of item 2's Checked in both bands,
        /// so source and receiver rows stay aligned.
        /// </summary>
        private void commissionRow_Click(object sender, EventArgs e)
        {
            const int ctmiIndex = 2;
            const string strCommission = "Commission";
            if (((ToolStripMenuItem)contextMenu.Items[ctmiIndex]).Checked)
            {
                gridOrders.DisplayLayout.Bands[0].Columns[strCommission].Hidden = false;
                gridOrders.DisplayLayout.Bands[1].Columns[strCommission].Hidden = false;
            }
            else
            {
                gridOrders.DisplayLayout.Bands[0].Columns[strCommission].Hidden = true;
                gridOrders.DisplayLayout.Bands[1].Columns[strCommission].Hidden = true;
            }
        }
        
        /// <summary>
        /// Same pattern for the Swap column, driven by item 1.
        /// </summary>
        private void swapRow_Click(object sender, EventArgs e)
        {
            const int ctmiIndex = 1;
            const string strSwap = "Swap";
            if (((ToolStripMenuItem)contextMenu.Items[ctmiIndex]).Checked)
            {
                gridOrders.DisplayLayout.Bands[0].Columns[strSwap].Hidden = false;
                gridOrders.DisplayLayout.Bands[1].Columns[strSwap].Hidden = false;
            }
            else
            {
                gridOrders.DisplayLayout.Bands[0].Columns[strSwap].Hidden = true;
                gridOrders.DisplayLayout.Bands[1].Columns[strSwap].Hidden = true;
            }
        }
        
        /// <summary>
        /// Same pattern for the Comment column, driven by item 0.
        /// </summary>
        private void commentRow_Click(object sender, EventArgs e)
        {
            const int ctmiIndex = 0;
            const string strComment = "Comment";
            if (((ToolStripMenuItem)contextMenu.Items[ctmiIndex]).Checked)
            {
                gridOrders.DisplayLayout.Bands[0].Columns[strComment].Hidden = false;
                gridOrders.DisplayLayout.Bands[1].Columns[strComment].Hidden = false;
            }
            else
            {
                gridOrders.DisplayLayout.Bands[0].Columns[strComment].Hidden = true;
                gridOrders.DisplayLayout.Bands[1].Columns[strComment].Hidden = true;
            }
        }
         
	    private void gridOrders_InitializeRow(Object sender, InitializeRowEventArgs e)
	    {
	        // Child rows keep their default indicator; only top-level rows map to entries of
	        // _currentSourceOrders.
	        if (e.Row.HasParent())
	            return;

	        int intIndex = e.Row.ListIndex;
	        // A negative ListIndex, or one past either the grid's or the list's count, leaves the
	        // indicator unchanged.
	        if (intIndex >= 0 && intIndex < gridOrders.Rows.Count && intIndex < _currentSourceOrders.Count)
	        {
	            if (_currentSourceOrders[intIndex].ReceiverOrders.Count > 0)
	                e.Row.ExpansionIndicator = ShowExpansionIndicator.Always;
	            else
	                e.Row.ExpansionIndicator = ShowExpansionIndicator.Never;
            }

            // Reapplied on every top-level row initialization, so after any rebind the child band
            // hides SourceOrderID and shows no headers.
            gridOrders.DisplayLayout.Bands[1].Columns["SourceOrderID"].Hidden = true;
            gridOrders.DisplayLayout.Bands[1].ColHeadersVisible = false;
	        
	    }

	    public OrdersType TypeOfOrders
		{
			get 
			{
				return _currentOrdersType;
			}
			set 
			{
				OrdersType newOrdersType = value;
				// Assigning the current type does nothing. Switching to Nothing keeps the
				// previously bound collection.
				if(newOrdersType != _currentOrdersType)
				{
					_currentOrdersType = newOrdersType;
					if(_currentOrdersType != OrdersType.Nothing)
					{
						// we should load new orders collection
						CurrentSourceOrders =  new CurrentSourceOrders(_currentOrdersType);
					}
				}
			}
		}

		/// <summary>
		/// Hidden from the designer and not serialized, because the value is created at run time.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CurrentSourceOrders CurrentSourceOrders
		{
			get {return _currentSourceOrders;}
			set {
				// Detaches from the old list so that its changes no longer touch this grid's rows.
				if(_currentSourceOrders != null)
				{
					_currentSourceOrders.ListChanged -= _currentSourceOrders_ListChanged;
				}

				_currentSourceOrders = value;
				// The value must not be null: the subscription would throw NullReferenceException.
				_currentSourceOrders.ListChanged += _currentSourceOrders_ListChanged;
				// Replaces the designer's ultraDataSource1 as the data source; DataBind then
				// rebuilds the rows from the list.
				gridOrders.DataSource = _currentSourceOrders;
				gridOrders.DataBind();

			}
		}

		void _currentSourceOrders_ListChanged(object sender, ListChangedEventArgs e)
		{
            if (gridOrders.Rows == null) return;
                // NewIndex outside the list's range gives no row, so the event is ignored.
                // Otherwise the row is found by its list index, not by display position, so
                // grouping or sorting doesn't matter.
                UltraGridRow changedRow = e.NewIndex >= 0 && e.NewIndex < _currentSourceOrders.Count ? gridOrders.Rows.GetRowWithListIndex(e.NewIndex) : null;
                if (changedRow != null)
                {
                    if (_currentSourceOrders[e.NewIndex].ReceiverOrders.Count > 0)
                    {
                        changedRow.ExpansionIndicator = ShowExpansionIndicator.Always;
                        // Refreshing the first row with FireInitializeRow, recursively, reruns
                        // gridOrders_InitializeRow.
                        this.gridOrders.Rows[0].Refresh(RefreshRow.FireInitializeRow, true);
                    }
                    else
                        changedRow.ExpansionIndicator = ShowExpansionIndicator.Never;
                }
            
            
        }

		#region UserControl Overrides
		/// <summary>
		/// Covers a control whose TypeOfOrders was set before loading but had no list assigned; the
		/// grid settings are applied after binding.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
		
			// if there is no orders set - create one for the current orders type
			if(_currentSourceOrders == null)
			{
				if(_currentOrdersType != OrdersType.Nothing)
				{
					CurrentSourceOrders = new CurrentSourceOrders(_currentOrdersType);
				}
			}
			InitGrid();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
		#region My Private methods
		private void InitGrid()
		{
            // Keeps the grid read-only and allows selecting one row at a time; cell and column
            // selection are turned off.
            gridOrders.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			gridOrders.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			gridOrders.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
			gridOrders.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			gridOrders.DisplayLayout.Override.SelectTypeCell = SelectType.None;
			gridOrders.DisplayLayout.Override.SelectTypeCol = SelectType.None;
			gridOrders.DisplayLayout.Override.SelectTypeRow = SelectType.Single;


            
        }

        public void DoDataBind()
		{
			gridOrders.DataBind();
		}
		/// <summary>
		/// Double-clicking a row with children toggles it between fully expanded and fully
		/// collapsed.
		/// </summary>
		private void gridOrders_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if(e.Row.HasChild())
			{
				if(e.Row.IsExpanded)
					e.Row.CollapseAll();
				else
					e.Row.ExpandAll();
			}
		}

		private void gridOrders_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point pointClick = new Point(e.X, e.Y);
				// Finds the UI element under the cursor and asks for its cell context; headers,
				// group-by rows and empty space give null.
				UltraGridCell cell = (UltraGridCell)((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(pointClick).GetContext(typeof(UltraGridCell));
				if(cell == null)
				{
					// A left click outside any cell clears the row selection.
					gridOrders.Selected.Rows.Clear();	
				}
			}
		}

        private void gridOrders_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // INT_MARKER means the moved column was not found in the top band, so a move made in
            // the child band changes nothing here.
            int bandIndex = 0, childBandIndex = 1;
            const int INT_MARKER = 100;
            int visiblePosition = INT_MARKER;
            // Only the first moved header is considered.
            string key = e.ColumnHeaders[0].Column.Key;
            UltraGridBand masterBand = gridOrders.DisplayLayout.Bands[bandIndex];
            UltraGridBand detailBand = gridOrders.DisplayLayout.Bands[childBandIndex];
            foreach (UltraGridColumn column in masterBand.Columns)
            {
                if (column.Key.Equals(key))
                {
                    visiblePosition = e.ColumnHeaders[0].VisiblePosition;
                    break;
                }
                
            }
            // The child band's position 0 holds the hidden SourceOrderID, so the matching child
            // column goes one slot further: Symbol moved to 2 in the top band becomes 3 in the
            // child band.
            if(visiblePosition != INT_MARKER) detailBand.Columns[key].Header.VisiblePosition = visiblePosition + 1;
        }



        void infoColumnDrag_ShowHelpMessageNew()
        {
            // Opens the grid help form modally, with this control as its owner.
            GridInfoHelpForm help = new GridInfoHelpForm();
            help.ShowDialog(this);
        }


        private void SaveOrderGridGroup(List<string> sortedColumnsCollection, string filePath)
        {
            // A relative filePath is resolved against the application's startup folder; any
            // existing file there is replaced.
            string path = Path.Combine(Application.StartupPath, filePath);
            if (File.Exists(path))
                File.Delete(path);
            using (StreamWriter sw = new StreamWriter(path))
            {
                // Writes one column key per line, in list order.
                for (int i = 0; i < sortedColumnsCollection.Count; i++)
                {
                    sw.WriteLine(sortedColumnsCollection[i]);
                }

            }
        }

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SourceGridOrder", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerminalName");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentMarketPrice", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ticket");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Operation");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Symbol");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entry");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StopLoss");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TakeProfit");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Lot");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenTime");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentProfit");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Swap");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commission");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReceiverOrders");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReceiverOrders", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceOrderID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerminalName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentMarketPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Operation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Symbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entry");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StopLoss");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TakeProfit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentProfit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Swap");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Commission");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("ReceiverOrders");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SourceOrderID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TerminalName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CurrentMarketPrice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ticket");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Operation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Symbol");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Entry");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StopLoss");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TakeProfit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Lot");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OpenTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CurrentProfit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Swap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Commission");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TerminalName");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CurrentMarketPrice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ticket");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Operation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Symbol");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Entry");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StopLoss");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TakeProfit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Lot");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OpenTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Comment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CurrentProfit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Swap");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Commission");
            this.gridOrders = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.currentSourceOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.infoColumnDrag = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleHelpIcon();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentSourceOrdersBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOrders
            // 
            this.gridOrders.DataSource = this.ultraDataSource1;
            appearance3.FontData.BoldAsString = "True";
            ultraGridColumn1.Header.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            appearance4.FontData.BoldAsString = "True";
            ultraGridColumn2.Header.Appearance = appearance4;
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance5.FontData.BoldAsString = "True";
            ultraGridColumn3.Header.Appearance = appearance5;
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance6.FontData.BoldAsString = "True";
            ultraGridColumn4.Header.Appearance = appearance6;
            ultraGridColumn4.Header.VisiblePosition = 3;
            appearance7.FontData.BoldAsString = "True";
            ultraGridColumn5.Header.Appearance = appearance7;
            ultraGridColumn5.Header.VisiblePosition = 4;
            appearance8.FontData.BoldAsString = "True";
            ultraGridColumn6.Header.Appearance = appearance8;
            ultraGridColumn6.Header.VisiblePosition = 5;
            appearance9.FontData.BoldAsString = "True";
            ultraGridColumn7.Header.Appearance = appearance9;
            ultraGridColumn7.Header.VisiblePosition = 6;
            appearance10.FontData.BoldAsString = "True";
            ultraGridColumn8.Header.Appearance = appearance10;
            ultraGridColumn8.Header.VisiblePosition = 7;
            appearance11.FontData.BoldAsString = "True";
            ultraGridColumn9.Header.Appearance = appearance11;
            ultraGridColumn9.Header.VisiblePosition = 8;
            appearance12.FontData.BoldAsString = "True";
            ultraGridColumn10.Header.Appearance = appearance12;
            ultraGridColumn10.Header.VisiblePosition = 9;
            appearance13.FontData.BoldAsString = "True";
            ultraGridColumn11.Header.Appearance = appearance13;
            ultraGridColumn11.Header.VisiblePosition = 10;
            appearance14.FontData.BoldAsString = "True";
            ultraGridColumn12.Header.Appearance = appearance14;
            ultraGridColumn12.Header.VisiblePosition = 11;
            appearance15.FontData.BoldAsString = "True";
            ultraGridColumn13.Header.Appearance = appearance15;
            ultraGridColumn13.Header.VisiblePosition = 12;
            appearance16.FontData.BoldAsString = "True";
            ultraGridColumn14.Header.Appearance = appearance16;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn25.Header.VisiblePosition = 9;
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            this.gridOrders.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridOrders.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridOrders.DisplayLayout.MaxColScrollRegions = 1;
            this.gridOrders.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridOrders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridOrders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridOrders.DisplayLayout.Override.SortComparisonType = Infragistics.Win.UltraWinGrid.SortComparisonType.CaseInsensitive;
            this.gridOrders.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrders.Location = new System.Drawing.Point(0, 0);
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.Size = new System.Drawing.Size(326, 240);
            this.gridOrders.TabIndex = 0;
            this.gridOrders.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridOrders_DoubleClickRow);
            this.gridOrders.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.gridOrders_AfterColPosChanged);
            this.gridOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridOrders_MouseClick);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataBand1.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
            ultraDataBand1.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(double);
            ultraDataColumn4.DataType = typeof(long);
            ultraDataColumn5.DataType = typeof(NorraLio.Lib.OpType);
            ultraDataColumn7.DataType = typeof(double);
            ultraDataColumn8.DataType = typeof(double);
            ultraDataColumn9.DataType = typeof(double);
            ultraDataColumn10.DataType = typeof(double);
            ultraDataColumn11.DataType = typeof(System.DateTime);
            ultraDataColumn13.DataType = typeof(double);
            ultraDataColumn14.DataType = typeof(double);
            ultraDataColumn15.DataType = typeof(double);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            ultraDataBand1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn17.DataType = typeof(double);
            ultraDataColumn18.DataType = typeof(long);
            ultraDataColumn19.DataType = typeof(NorraLio.Lib.OpType);
            ultraDataColumn21.DataType = typeof(double);
            ultraDataColumn22.DataType = typeof(double);
            ultraDataColumn23.DataType = typeof(double);
            ultraDataColumn24.DataType = typeof(double);
            ultraDataColumn25.DataType = typeof(System.DateTime);
            ultraDataColumn27.DataType = typeof(double);
            ultraDataColumn28.DataType = typeof(double);
            ultraDataColumn29.DataType = typeof(double);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29});
            this.ultraDataSource1.Band.Key = "SourceGridOrder";
            // 
            // currentSourceOrdersBindingSource
            // 
            this.currentSourceOrdersBindingSource.DataSource = typeof(Copier2Common.OrdersManagement.CurrentSourceOrders);
            // 
            // infoColumnDrag
            // 
            this.infoColumnDrag.BaseText = "Localization Error: text is not set";
            this.infoColumnDrag.DefaultValue = "Localization Error: text is not set";
            this.infoColumnDrag.LocalizeID = -1;
            this.infoColumnDrag.Location = new System.Drawing.Point(302, 7);
            this.infoColumnDrag.Margin = new System.Windows.Forms.Padding(0);
            this.infoColumnDrag.MaximumSize = new System.Drawing.Size(23, 23);
            this.infoColumnDrag.MinimumSize = new System.Drawing.Size(23, 23);
            this.infoColumnDrag.Name = "infoColumnDrag";
            this.infoColumnDrag.ShowDefaultMessage = false;
            this.infoColumnDrag.Size = new System.Drawing.Size(23, 23);
            this.infoColumnDrag.TabIndex = 1;
            this.infoColumnDrag.TooltipMessage = "Localization Error: text is not set";
            this.infoColumnDrag.ShowHelpMessageNew += new NorraLio.Lib.UserControls.HelpIcon.ShowHelpInfo(this.infoColumnDrag_ShowHelpMessageNew);
            // 
            // OrdersGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoColumnDrag);
            this.Controls.Add(this.gridOrders);
            this.Name = "OrdersGrid";
            this.Size = new System.Drawing.Size(326, 240);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentSourceOrdersBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
