// Stand-in for the Infragistics grid, which cannot be had here: the design-time data source
// whose bands and columns describe the grid's layout. It holds no rows, so a grid bound to it
// shows none.
using System;
using System.Collections;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataBand band = new UltraDataBand("Band 0");

        public UltraDataSource(IContainer container)
        {
            container.Add(this);
        }

        public UltraDataBand Band
        {
            get { return band; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraDataBand
    {
        private readonly ArrayList columns = new ArrayList();
        private readonly ArrayList childBands = new ArrayList();

        public UltraDataBand(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public DefaultableBoolean AllowAdd { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }

        public ArrayList Columns
        {
            get { return columns; }
        }

        public ArrayList ChildBands
        {
            get { return childBands; }
        }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public Type DataType { get; set; }
    }
}
