/*
 * Saves the layout of two order grids as plain text files in the application's startup folder: the
 * first grid goes to the "Current" files and the second to the "History" files. The grouping save
 * finds a non-public SaveOrderGridGroup method on OrdersGrid by reflection. It calls that method
 * on a new, separate OrdersGrid instance and passes in each live grid's sorted column list and a
 * target path. The column order save rewrites one file per grid. Each file holds the source column
 * names, then a literal "Receiver" line, then the receiver column names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ForexTradeCopier2.UserControls;

namespace Copier2Common
{
    public class GridWorder
	{
		/// <summary>
		/// Writes a grouping file only for a grid that has at least one sorted column, so a grid
		/// with none leaves any earlier file as it is.
		/// </summary>
		public void SaveUsersGridGrouping(OrdersGrid ordersGrid1, OrdersGrid ordersGrid2)
        {
            // Resolving the type by name allows the lookup of a method that is not public and so
            // cannot be called directly.
            Type typeOfOrdersGrid = Type.GetType("ForexTradeCopier2.UserControls.OrdersGrid");

            // Activator.CreateInstance needs a parameterless constructor, and this throwaway
            // instance is only the target of the call; the real grid data travels as the
            // arguments.
            object objOfOrdersGrid = Activator.CreateInstance(typeOfOrdersGrid);

            System.Reflection.MethodInfo methodForSavingGroupe = typeOfOrdersGrid.GetMethod("SaveOrderGridGroup",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            if (ordersGrid1.SortedColumnCount != 0)
            {
                List<string> sortedBaseColumnsSourses = ordersGrid1.GetSortedColumnsCollection;
                string saverFile = Path.Combine(Application.StartupPath, "CurrOrdGridGroupedByColumns.txt");
                methodForSavingGroupe.Invoke(objOfOrdersGrid, new object[] { sortedBaseColumnsSourses, saverFile });
            }

            if (ordersGrid2.SortedColumnCount != 0)
            {
                List<string> sortedBaseColumnsSourses = ordersGrid2.GetSortedColumnsCollection;
                string saverFile = Path.Combine(Application.StartupPath, "HistOrdGridGroupedByColumns.txt");
                methodForSavingGroupe.Invoke(objOfOrdersGrid, new object[] { sortedBaseColumnsSourses, saverFile });
            }
        }

        /// <summary>
        /// Save generated Columns in grid
        /// </summary>
        public void SaveGridColumnOrder(OrdersGrid ordersGrid1, OrdersGrid ordersGrid2)
        {
            // Both file names are fixed, so each call replaces the previous layout rather than
            // keeping several.
            string currentGridFile = Path.Combine(Application.StartupPath, "CurrentGridOrder.txt");

            string historyGridFile = Path.Combine(Application.StartupPath, "HistoryGridOrder.txt");

            if (File.Exists(currentGridFile))
            {
                File.Delete(currentGridFile);
            }
            SaveCurrentGridColumnOrder(currentGridFile, ordersGrid1, ordersGrid2);

            if (File.Exists(historyGridFile))
            {
                File.Delete(historyGridFile);
            }
            SaveHistoryGridColumnOrder(historyGridFile, ordersGrid1, ordersGrid2);
        }

        /// <summary>
        /// File format: one line per source column, a line reading "Receiver" as the separator,
        /// then one line per receiver column; whatever reads the file must split at that line.
        /// </summary>
        private void SaveCurrentGridColumnOrder(string path, OrdersGrid ordersGrid1, OrdersGrid ordersGrid2)
        {
            using (StreamWriter sw = new StreamWriter(path))
            {
                foreach (string str in ordersGrid1.GetSourseColumnsCollection)
                {
                    sw.WriteLine(str);
                }
                sw.WriteLine("Receiver");
                foreach (string str in ordersGrid1.GetReceiverColumnsCollection)
                {
                    sw.WriteLine(str);
                }
            }
        }

        /// <summary>
        /// Same format as the current grid file, but taken from the second grid.
        /// </summary>
        private void SaveHistoryGridColumnOrder(string path, OrdersGrid ordersGrid1, OrdersGrid ordersGrid2)
        {
            using (StreamWriter sw = new StreamWriter(path))
            {
                foreach (string str in ordersGrid2.GetSourseColumnsCollection)
                {
                    sw.WriteLine(str);
                }
                sw.WriteLine("Receiver");
                foreach (string str in ordersGrid2.GetReceiverColumnsCollection)
                {
                    sw.WriteLine(str);
                }
            }
        }
    }
}
