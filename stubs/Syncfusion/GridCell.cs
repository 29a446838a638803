// Stand-in for Syncfusion.SfDataGrid.GridCell: a cell view of a UserCellType column, bound to its row through DataColumn.
using Android.Content;
using Android.Views;

namespace Syncfusion.SfDataGrid
{
    public class GridCell : ViewGroup
    {
        public GridCell(Context context) : base(context)
        {
            CanRenderUnLoad = true;
        }

        public DataColumnBase DataColumn { get; internal set; }

        public bool CanRenderUnLoad { get; set; }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                GetChildAt(i).Layout(0, 0, right - left, bottom - top);
            }
        }
    }

    public class DataColumnBase
    {
        public object RowData { get; internal set; }

        public object CellValue { get; set; }

        public GridColumn GridColumn { get; internal set; }

        public GridCellRenderer Renderer { get; internal set; }
    }

    public class GridCellRenderer
    {
        internal GridCellRenderer(SfDataGrid dataGrid)
        {
            DataGrid = dataGrid;
        }

        public SfDataGrid DataGrid { get; private set; }
    }
}
