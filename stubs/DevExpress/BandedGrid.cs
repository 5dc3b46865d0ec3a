// Stand-in for DevExpress (XtraGrid banded views): a grid view whose column headers are grouped in bands.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : Columns.GridColumn
    {
    }

    public class GridBand
    {
        public GridBand()
        {
            Columns = new List<BandedGridColumn>();
            Children = new GridBandCollection();
            AppearanceHeader = new AppearanceObject();
        }

        public string Name { get; set; }

        public string Caption { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        /// <summary>
        /// Columns is a plain list here, so adding a column to it links the column to no band,
        /// unlike DevExpress, where adding sets the column's OwnerBand.
        /// </summary>
        public List<BandedGridColumn> Columns { get; private set; }

        public GridBandCollection Children { get; private set; }
    }

    public class GridBandCollection : List<GridBand>
    {
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection();
        }

        public GridBandCollection Bands { get; private set; }
    }
}
