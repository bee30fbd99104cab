// Stand-in for Syncfusion's SfListView (Syncfusion.SfListView.XForms): a plain Xamarin.Forms ScrollView
// whose content is a StackLayout with one row per item of ItemsSource. A row is a ContentView whose
// BindingContext is its item and whose content comes from ItemTemplate (a DataTemplateSelector works
// too; a ViewCell gives its View). When DataSource has a GroupDescriptor, each group starts with a row
// from GroupHeaderTemplate, bound to an object with the group's Key. A tap on a row (its
// TapGestureRecognizer, or TapItem(item)) selects the item as SelectionMode says and runs
// SelectionChangedCommand with the item.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public enum SelectionMode { None, Single, Multiple }

    public enum AutoFitMode { None, Height, DynamicHeight }

    public enum ScrollToPosition { Start, Center }

    public class ItemDisappearingEventArgs : EventArgs { }

    public class SfListView : ScrollView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView),
            propertyChanged: (b, o, n) => ((SfListView)b).OnItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SfListView)b).OnSelectedItemChanged(n));

        public static readonly BindableProperty SelectionChangedCommandProperty = BindableProperty.Create(nameof(SelectionChangedCommand), typeof(ICommand), typeof(SfListView));

        public static readonly BindableProperty IsScrollBarVisibleProperty = BindableProperty.Create(nameof(IsScrollBarVisible), typeof(bool), typeof(SfListView), true,
            propertyChanged: (b, o, n) => ((SfListView)b).VerticalScrollBarVisibility = (bool)n ? ScrollBarVisibility.Default : ScrollBarVisibility.Never);

        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        DataTemplate itemTemplate, groupHeaderTemplate;
        Syncfusion.DataSource.DataSource dataSource;
        AutoFitMode autoFitMode;
        double itemSize = 40, groupHeaderSize = 40;
        Color selectionBackgroundColor = Color.LightGray;
        bool syncing;

        public SfListView()
        {
            Content = rows;
            SelectedItems.CollectionChanged += (s, e) => OnSelectedItemsChanged();
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public ICommand SelectionChangedCommand { get => (ICommand)GetValue(SelectionChangedCommandProperty); set => SetValue(SelectionChangedCommandProperty, value); }
        public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();

        public DataTemplate ItemTemplate { get => itemTemplate; set { itemTemplate = value; Refresh(); } }
        public DataTemplate GroupHeaderTemplate { get => groupHeaderTemplate; set { groupHeaderTemplate = value; Refresh(); } }
        public AutoFitMode AutoFitMode { get => autoFitMode; set { autoFitMode = value; Refresh(); } }
        public double ItemSize { get => itemSize; set { itemSize = value; Refresh(); } }
        public double GroupHeaderSize { get => groupHeaderSize; set { groupHeaderSize = value; Refresh(); } }
        public Color SelectionBackgroundColor { get => selectionBackgroundColor; set { selectionBackgroundColor = value; ShowSelection(); } }
        public SelectionMode SelectionMode { get; set; } = SelectionMode.Single;
        /// <summary>
        /// This is stored only and has no effect here. In Syncfusion's SfListView, setting it keeps
        /// the current group's header pinned at the top while the list scrolls.
        /// </summary>
        public bool IsStickyGroupHeader { get; set; }

        public Syncfusion.DataSource.DataSource DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource != null) dataSource.GroupDescriptors.CollectionChanged -= OnGroupDescriptorsChanged;
                dataSource = value;
                if (dataSource != null) dataSource.GroupDescriptors.CollectionChanged += OnGroupDescriptorsChanged;
                Refresh();
            }
        }

        /// <summary>What a tap on the item's row does: selects it (per SelectionMode) and runs SelectionChangedCommand.</summary>
        public void TapItem(object item)
        {
            if (SelectionMode == SelectionMode.None || (SelectionMode == SelectionMode.Single && Equals(SelectedItem, item)))
                return;
            if (SelectionMode == SelectionMode.Multiple && SelectedItems.Contains(item))
                SelectedItems.Remove(item);
            else
            {
                if (SelectionMode == SelectionMode.Single)
                {
                    syncing = true;
                    SelectedItems.Clear();
                    syncing = false;
                }
                SelectedItems.Add(item);
            }
            if (SelectionChangedCommand?.CanExecute(item) == true)
                SelectionChangedCommand.Execute(item);
        }

        public void ScrollTo(object item, Xamarin.Forms.ScrollToPosition position, bool animated = false)
        {
            var row = rows.Children.FirstOrDefault(r => r.GestureRecognizers.Count > 0 && Equals(r.BindingContext, item));
            if (row != null)
                _ = ScrollToAsync(row, position, animated);
        }

        public void ScrollTo(object item, ScrollToPosition position, bool animated = false) =>
            ScrollTo(item, position == ScrollToPosition.Center ? Xamarin.Forms.ScrollToPosition.Center : Xamarin.Forms.ScrollToPosition.Start, animated);

        void OnItemsSourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource)
        {
            if (oldSource != null) oldSource.CollectionChanged -= OnItemsChanged;
            if (newSource != null) newSource.CollectionChanged += OnItemsChanged;
            Refresh();
        }

        void OnGroupDescriptorsChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            bool plain = ItemTemplate != null && GroupKey == null;
            if (plain && e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex >= 0)
            {
                for (int i = 0; i < e.NewItems.Count; i++)
                    rows.Children.Insert(e.NewStartingIndex + i, CreateRow(e.NewItems[i]));
                ShowSelection();
            }
            else if (plain && e.Action == NotifyCollectionChangedAction.Remove && e.OldStartingIndex >= 0)
            {
                for (int i = 0; i < e.OldItems.Count; i++)
                    rows.Children.RemoveAt(e.OldStartingIndex);
            }
            else
                Refresh();
        }

        string GroupKey => DataSource?.GroupDescriptors.FirstOrDefault()?.PropertyName;

        /// <summary>
        /// Each item gets its own row view, built all at once on every refresh. Syncfusion's
        /// SfListView instead virtualizes its items, creating views only for visible rows and
        /// reusing them as the list scrolls.
        /// </summary>
        void Refresh()
        {
            rows.Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;
            var items = ItemsSource.Cast<object>();
            var key = GroupKey;
            if (key == null)
                foreach (var item in items)
                    rows.Children.Add(CreateRow(item));
            else
                foreach (var group in items.GroupBy(i => i?.GetType().GetProperty(key)?.GetValue(i)))
                {
                    if (GroupHeaderTemplate != null)
                        rows.Children.Add(CreateView(GroupHeaderTemplate, new Group(group.Key), GroupHeaderSize));
                    foreach (var item in group)
                        rows.Children.Add(CreateRow(item));
                }
            ShowSelection();
        }

        View CreateRow(object item)
        {
            var row = CreateView(ItemTemplate, item, ItemSize);
            row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => TapItem(item)) });
            return row;
        }

        View CreateView(DataTemplate template, object context, double size)
        {
            var content = ((template as DataTemplateSelector)?.SelectTemplate(context, this) ?? template).CreateContent();
            if (content is ViewCell cell)
            {
                cell.BindingContext = context;
                cell.Parent = this;
                content = cell.View;
            }
            var row = new ContentView { BindingContext = context, Content = (View)content };
            if (AutoFitMode == AutoFitMode.None)
                row.HeightRequest = size;
            return row;
        }

        void OnSelectedItemChanged(object item)
        {
            if (syncing)
                return;
            syncing = true;
            SelectedItems.Clear();
            if (item != null)
                SelectedItems.Add(item);
            syncing = false;
            ShowSelection();
        }

        void OnSelectedItemsChanged()
        {
            if (syncing)
                return;
            syncing = true;
            SelectedItem = SelectedItems.LastOrDefault();
            syncing = false;
            ShowSelection();
        }

        void ShowSelection()
        {
            foreach (var row in rows.Children.Where(r => r.GestureRecognizers.Count > 0))
                row.BackgroundColor = SelectedItems.Contains(row.BindingContext) ? SelectionBackgroundColor : Color.Default;
        }

        sealed class Group
        {
            public Group(object key) { Key = key; }
            public object Key { get; }
        }
    }
}
