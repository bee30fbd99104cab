/*
 * Chooses a ListView row template: the selected item gets the highlighted one, other rows
 * alternate by their position in ItemsSource, and non-ListView containers get the uneven one.
 */
using System;
using System.Collections;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    public class AlternateColorDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate EvenTemplate { get; set; }
        public DataTemplate UnevenTemplate { get; set; }
        public DataTemplate HighlightedTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var listView = container as ListView;
            if (listView != null)
            {
                var itemIndex = (listView.ItemsSource as IList).IndexOf(item);

                // Compared with == on object, so this matches by reference.
                if (listView.SelectedItem == item)
                    return HighlightedTemplate;

                // Index 0 gives EvenTemplate and 3 gives UnevenTemplate; an item not in the list
                // has index -1, whose remainder is -1, so it gets UnevenTemplate.
                return itemIndex % 2 != 0 ? UnevenTemplate : EvenTemplate;
            }

            return UnevenTemplate;
        }
    }
}
