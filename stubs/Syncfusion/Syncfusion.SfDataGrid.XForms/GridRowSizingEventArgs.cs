// Stand-in for Syncfusion's SfDataGrid event arguments (Syncfusion.SfDataGrid.XForms): the app only
// names GridRowSizingEventArgs as the parameter type of an unwired handler; it has no grid.
using System;

namespace Syncfusion.SfDataGrid.XForms
{
    public class GridRowSizingEventArgs : EventArgs { }
}
