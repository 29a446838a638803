// Stand-in for Syncfusion.SfDataGrid columns: which row property a column shows, how, and with which cell type.
using System;
using System.Collections.ObjectModel;
using Android.Views;

namespace Syncfusion.SfDataGrid
{
    public enum ColumnSizer
    {
        None,
        Auto,
        Star
    }

    public enum LineBreakMode
    {
        NoWrap,
        CharacterWrap
    }

    public class GridColumn
    {
        public GridColumn()
        {
            Width = double.NaN;
            HeaderTextAlignment = GravityFlags.Center;
            TextAlignment = GravityFlags.Center;
        }

        public string MappingName { get; set; }

        public string HeaderText { get; set; }

        public string Format { get; set; }

        public Type UserCellType { get; set; }

        public double Width { get; set; }

        public GravityFlags HeaderTextAlignment { get; set; }

        public GravityFlags TextAlignment { get; set; }

        /// <summary>
        /// Stored but never applied to any cell in this stub, unlike Syncfusion, where it decides
        /// how cell text wraps or is cut off.
        /// </summary>
        public LineBreakMode LineBreakMode { get; set; }
    }

    public class GridTextColumn : GridColumn
    {
    }

    public class Columns : ObservableCollection<GridColumn>
    {
    }
}
