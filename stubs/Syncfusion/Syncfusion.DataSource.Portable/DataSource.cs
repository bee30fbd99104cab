// Stand-in for Syncfusion's DataSource and GroupDescriptor (Syncfusion.DataSource.Portable): plain
// classes that carry the grouping settings; SfListView groups its items by the first descriptor's
// PropertyName.
using System.Collections.ObjectModel;

namespace Syncfusion.DataSource
{
    public class DataSource
    {
        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();
    }

    public class GroupDescriptor
    {
        public string PropertyName { get; set; }
    }
}
