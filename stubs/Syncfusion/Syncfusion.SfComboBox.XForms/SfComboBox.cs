// Stand-in for Syncfusion's SfComboBox (Syncfusion.SfComboBox.XForms): a Xamarin.Forms Picker.
// DataSource feeds ItemsSource, DisplayMemberPath feeds ItemDisplayBinding, Watermark and
// WatermarkColor are the Picker's Title and TitleColor, SelectedItem and TextColor are the Picker's.
// SelectionChanged is raised (with Value) whenever SelectedItem changes, DropDownOpen when the Picker
// gets focus, which is when Forms opens its list. The typing and suggestion settings are kept only.
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public enum SuggestionMode { StartsWith }

    public enum ComboBoxMode { Append, SuggestAppend }

    public class SelectionChangedEventArgs : EventArgs
    {
        internal SelectionChangedEventArgs(object value) { Value = value; }

        public object Value { get; }
    }

    public class SfComboBox : Picker
    {
        public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfComboBox),
            propertyChanged: (b, o, n) => ((Picker)b).ItemsSource = n as IList ?? (n as IEnumerable)?.Cast<object>().ToList());

        public static readonly BindableProperty WatermarkProperty = BindableProperty.Create(nameof(Watermark), typeof(string), typeof(SfComboBox),
            propertyChanged: (b, o, n) => ((Picker)b).Title = (string)n);

        string displayMemberPath;

        public SfComboBox()
        {
            Focused += (s, e) => DropDownOpen?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler DropDownOpen;
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable DataSource { get => (IEnumerable)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public string Watermark { get => (string)GetValue(WatermarkProperty); set => SetValue(WatermarkProperty, value); }
        public Color WatermarkColor { get => TitleColor; set => TitleColor = value; }

        public string DisplayMemberPath
        {
            get => displayMemberPath;
            set { displayMemberPath = value; ItemDisplayBinding = value == null ? null : new Binding(value); }
        }

        public string SelectedValuePath { get; set; }
        public Color DropDownBackgroundColor { get; set; }
        public bool IsEditableMode { get; set; }
        public bool AllowFiltering { get; set; }
        public bool ShowSuggestionsOnFocus { get; set; }
        public SuggestionMode SuggestionMode { get; set; }
        public ComboBoxMode ComboBoxMode { get; set; }
        public Keyboard Keyboard { get; set; }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SelectedItemProperty.PropertyName)
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectedItem));
        }
    }
}
