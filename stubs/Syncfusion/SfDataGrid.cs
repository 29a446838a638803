// Stand-in for Syncfusion.SfDataGrid.SfDataGrid: a grid view with a header row and one row per item of ItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Syncfusion.Data;
using Syncfusion.Data.Extensions;

namespace Syncfusion.SfDataGrid
{
    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public class GridTappedEventArgs : EventArgs
    {
        public GridTappedEventArgs(object rowData)
        {
            RowData = rowData;
        }

        public object RowData { get; private set; }
    }

    public class SfDataGrid : ViewGroup, IHostGrid
    {
        private const int DefaultColumnWidth = 100;
        private const int RowHeight = 40;

        private IEnumerable itemsSource;
        private CollectionViewAdv view;
        private DataGridStyle gridStyle = new DataGridStyle();
        private readonly GridCellRenderer renderer;
        private readonly List<GridColumn> shownColumns = new List<GridColumn>();
        private readonly List<TextView> headerViews = new List<TextView>();
        private readonly List<object> rows = new List<object>();
        private readonly List<Android.Views.View[]> rowViews = new List<Android.Views.View[]>();
        private readonly List<object> selected = new List<object>();

        public SfDataGrid(Context context) : base(context)
        {
            renderer = new GridCellRenderer(this);
            SelectionMode = SelectionMode.Single;
            Columns = new Columns();
            Columns.CollectionChanged += (sender, e) => Build();
        }

        public event EventHandler<GridTappedEventArgs> GridTapped;

        public Columns Columns { get; private set; }

        /// <summary>
        /// Stored but never read, so this stub shows only the columns added to Columns, unlike
        /// Syncfusion's SfDataGrid, which by default also generates a column for each public
        /// property of the items.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }

        /// <summary>
        /// Never read here: Arrange gives each column its own Width, or 100 pixels when that is
        /// unset, unlike Syncfusion, which widens or narrows columns according to this setting.
        /// </summary>
        public ColumnSizer ColumnSizer { get; set; }

        public SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// These sorting switches are only stored, so tapping a header never sorts the rows in this
        /// stub, unlike Syncfusion, where with sorting allowed a header tap sorts by that column.
        /// </summary>
        public bool AllowSorting { get; set; }

        public bool AllowMultiSorting { get; set; }

        public bool AllowTriStateSorting { get; set; }

        public DataGridStyle GridStyle
        {
            get { return gridStyle; }
            set
            {
                gridStyle = value ?? new DataGridStyle();
                Paint();
            }
        }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                if (view != null)
                {
                    view.Refreshed -= View_Refreshed;
                    view.RecordChanged -= View_RecordChanged;
                }
                itemsSource = value;
                view = value == null ? null : new CollectionViewAdv(value);
                if (view != null)
                {
                    view.Refreshed += View_Refreshed;
                    view.RecordChanged += View_RecordChanged;
                }
                selected.Clear();
                Build();
            }
        }

        public CollectionViewAdv View
        {
            get { return view; }
        }

        public void Refresh()
        {
            view?.Refresh();
        }

        public IList<string> HostHeaders
        {
            get { return headerViews.Select(h => h.Text).ToList(); }
        }

        public Android.Views.View HostHeaderView(int column)
        {
            return headerViews[column];
        }

        public IList<IList<string>> HostRows
        {
            get { return rowViews.Select(cells => (IList<string>)cells.Select(ShownText).ToList()).ToList(); }
        }

        public void HostTapRow(int row)
        {
            Tap(row);
        }

        public Android.Views.View HostCellView(int row, int column)
        {
            Android.Views.View cell = rowViews[row][column];
            GridCell gridCell = cell as GridCell;
            return gridCell != null && gridCell.ChildCount > 0 ? gridCell.GetChildAt(0) : cell;
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            Arrange(null);
        }

        private void View_Refreshed(object sender, EventArgs e)
        {
            selected.RemoveAll(item => !view.Records.Contains(item));
            Build();
        }

        private void View_RecordChanged(object sender, RecordChangedEventArgs e)
        {
            int r = rows.IndexOf(e.Record);
            if (r < 0)
            {
                return;
            }
            for (int c = 0; c < shownColumns.Count; c++)
            {
                if (shownColumns[c].MappingName != e.PropertyName)
                {
                    continue;
                }
                object value = view.GetItemProperties().GetValue(e.Record, e.PropertyName);
                GridCell gridCell = rowViews[r][c] as GridCell;
                if (gridCell != null)
                {
                    gridCell.DataColumn.CellValue = value;
                }
                else
                {
                    ((TextView)rowViews[r][c]).Text = FormatValue(value, shownColumns[c].Format);
                }
            }
        }

        private void Build()
        {
            foreach (Android.Views.View[] cells in rowViews)
            {
                foreach (GridCell gridCell in cells.OfType<GridCell>().Where(g => g.CanRenderUnLoad))
                {
                    gridCell.Dispose();
                }
            }
            RemoveAllViews();
            headerViews.Clear();
            rows.Clear();
            rowViews.Clear();
            shownColumns.Clear();
            if (view != null)
            {
                rows.AddRange(view.Records);
            }
            shownColumns.AddRange(Columns);
            for (int c = 0; c < shownColumns.Count; c++)
            {
                TextView header = new TextView(Context);
                header.Text = shownColumns[c].HeaderText ?? shownColumns[c].MappingName;
                header.Gravity = shownColumns[c].HeaderTextAlignment;
                headerViews.Add(header);
                AddView(header);
            }
            ItemPropertiesProvider properties = view?.GetItemProperties();
            for (int r = 0; r < rows.Count; r++)
            {
                Android.Views.View[] cells = new Android.Views.View[shownColumns.Count];
                for (int c = 0; c < shownColumns.Count; c++)
                {
                    cells[c] = CreateCell(rows[r], shownColumns[c], properties.GetValue(rows[r], shownColumns[c].MappingName));
                    AddView(cells[c]);
                }
                rowViews.Add(cells);
            }
            Paint();
            Arrange(new Canvas());
        }

        private Android.Views.View CreateCell(object record, GridColumn column, object value)
        {
            if (column.UserCellType != null)
            {
                GridCell gridCell = (GridCell)Activator.CreateInstance(column.UserCellType, Context);
                gridCell.DataColumn = new DataColumnBase
                {
                    RowData = record,
                    CellValue = value,
                    GridColumn = column,
                    Renderer = renderer
                };
                return gridCell;
            }
            TextView text = new TextView(Context);
            text.Text = FormatValue(value, column.Format);
            text.Gravity = column.TextAlignment;
            text.Click += (sender, e) => Tap(rows.IndexOf(record));
            return text;
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null)
            {
                return "";
            }
            IFormattable formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && formattable != null)
            {
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private string ShownText(Android.Views.View cell)
        {
            GridCell gridCell = cell as GridCell;
            if (gridCell == null)
            {
                return ((TextView)cell).Text;
            }
            Android.Views.View child = gridCell.ChildCount > 0 ? gridCell.GetChildAt(0) : null;
            if (child != null && child.Visibility != ViewStates.Visible)
            {
                return "";
            }
            if (child is CheckBox)
            {
                return ((CheckBox)child).Checked ? "[x]" : "[ ]";
            }
            if (child is TextView)
            {
                return ((TextView)child).Text;
            }
            return FormatValue(gridCell.DataColumn.CellValue, gridCell.DataColumn.GridColumn.Format);
        }

        private void Tap(int r)
        {
            if (r < 0 || r >= rows.Count)
            {
                return;
            }
            object record = rows[r];
            if (SelectionMode == SelectionMode.Single)
            {
                selected.Clear();
                selected.Add(record);
            }
            else if (SelectionMode == SelectionMode.Multiple && !selected.Remove(record))
            {
                selected.Add(record);
            }
            Paint();
            GridTapped?.Invoke(this, new GridTappedEventArgs(record));
        }

        private void Paint()
        {
            foreach (TextView header in headerViews)
            {
                header.SetBackgroundColor(gridStyle.GetHeaderBackgroundColor());
                header.SetTextColor(gridStyle.GetHeaderForegroundColor());
            }
            for (int r = 0; r < rowViews.Count; r++)
            {
                bool isSelected = selected.Contains(rows[r]);
                Color back = isSelected ? gridStyle.GetSelectionBackgroundColor() : r % 2 == 1 ? gridStyle.GetAlternatingRowBackgroundColor() : gridStyle.GetRecordBackgroundColor();
                Color fore = isSelected ? gridStyle.GetSelectionForegroundColor() : gridStyle.GetRecordForegroundColor();
                foreach (Android.Views.View cell in rowViews[r])
                {
                    cell.SetBackgroundColor(back);
                    if (cell is TextView)
                    {
                        ((TextView)cell).SetTextColor(fore);
                    }
                }
            }
        }

        private void Arrange(Canvas canvas)
        {
            int x = 0;
            for (int c = 0; c < shownColumns.Count; c++)
            {
                double width = shownColumns[c].Width;
                int w = double.IsNaN(width) || width <= 0 ? DefaultColumnWidth : (int)width;
                headerViews[c].Layout(x, 0, x + w, RowHeight);
                for (int r = 0; r < rowViews.Count; r++)
                {
                    int y = (r + 1) * RowHeight;
                    rowViews[r][c].Layout(x, y, x + w, y + RowHeight);
                    if (canvas != null && rowViews[r][c] is GridCell)
                    {
                        rowViews[r][c].Draw(canvas);
                    }
                }
                x += w;
            }
        }
    }
}
