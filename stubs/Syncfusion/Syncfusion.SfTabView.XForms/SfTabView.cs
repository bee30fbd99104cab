// Stand-in for Syncfusion's SfTabView and SfTabItem (Syncfusion.SfTabView.XForms): a Xamarin.Forms
// ContentView holding a row of header Buttons, one per item of Items (its Title), above the selected
// item's Content. A header tap selects its item; the first item is selected until then.
// EnableSwiping, TabHeaderPosition and VisibleHeaderCount are kept only.
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public enum TabHeaderPosition { Top }

    public class SfTabItem
    {
        public string Title { get; set; }
        public View Content { get; set; }
    }

    public class SfTabView : ContentView
    {
        readonly StackLayout headers = new StackLayout { Orientation = StackOrientation.Horizontal };
        readonly ContentView body = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };
        int selected;

        public SfTabView()
        {
            Content = new StackLayout { Children = { headers, body } };
            Items.CollectionChanged += (s, e) => ShowHeaders();
        }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();
        public bool EnableSwiping { get; set; }
        public TabHeaderPosition TabHeaderPosition { get; set; }
        public double VisibleHeaderCount { get; set; }

        void ShowHeaders()
        {
            headers.Children.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                headers.Children.Add(new Button { Text = Items[i].Title, Command = new Command(() => Select(index)) });
            }
            Select(selected < Items.Count ? selected : 0);
        }

        void Select(int index)
        {
            selected = index;
            body.Content = index < Items.Count ? Items[index].Content : null;
            for (int i = 0; i < headers.Children.Count; i++)
                ((Button)headers.Children[i]).FontAttributes = i == index ? FontAttributes.Bold : FontAttributes.None;
        }
    }
}
