// Device-host plumbing of the stand-ins: a view that shows a table lets the host print and tap it.
using System.Collections.Generic;

namespace Android.Views
{
    public interface IHostGrid
    {
        IList<string> HostHeaders { get; }
        View HostHeaderView(int column);
        IList<IList<string>> HostRows { get; }
        void HostTapRow(int row);
        View HostCellView(int row, int column);
    }
}
