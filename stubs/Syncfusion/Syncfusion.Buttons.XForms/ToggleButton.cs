// Stand-in for Syncfusion's ToggleButton, SfCheckBox, SfRadioButton and SfRadioGroup
// (Syncfusion.Buttons.XForms): a horizontal StackLayout holding a Xamarin.Forms CheckBox and a Label.
// IsChecked (two-way by default) follows the CheckBox both ways; a tap on the Label flips it too.
// Text, TextColor, FontSize and HorizontalTextAlignment go to the Label, CheckedColor and
// UncheckedColor to the CheckBox. A radio button cannot be unchecked by a tap, and checking one
// unchecks the other SfRadioButtons in the same parent layout (an SfRadioGroup or any other).
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class ToggleButton : StackLayout
    {
        /// <summary>
        /// IsChecked is a plain bool here, with no third state; Syncfusion's IsChecked is a
        /// nullable bool that can hold an indeterminate state.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(ToggleButton), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ToggleButton)b).OnIsCheckedChanged());

        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ToggleButton),
            propertyChanged: (b, o, n) => ((ToggleButton)b).label.Text = (string)n);

        public static readonly BindableProperty CheckedColorProperty = BindableProperty.Create(nameof(CheckedColor), typeof(Color), typeof(ToggleButton), Color.Default,
            propertyChanged: (b, o, n) => ((ToggleButton)b).ShowColor());

        public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(ToggleButton), TextAlignment.Start,
            propertyChanged: (b, o, n) => ((ToggleButton)b).label.HorizontalTextAlignment = (TextAlignment)n);

        readonly CheckBox box = new CheckBox();
        readonly Label label = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
        Color uncheckedColor = Color.Default;

        public ToggleButton()
        {
            Orientation = StackOrientation.Horizontal;
            box.CheckedChanged += (s, e) => OnTapped(e.Value);
            label.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnTapped(!IsChecked)) });
            Children.Add(box);
            Children.Add(label);
        }

        public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color CheckedColor { get => (Color)GetValue(CheckedColorProperty); set => SetValue(CheckedColorProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public Color UncheckedColor { get => uncheckedColor; set { uncheckedColor = value; ShowColor(); } }
        public Color TextColor { get => label.TextColor; set => label.TextColor = value; }
        public double FontSize { get => label.FontSize; set => label.FontSize = value; }

        void OnTapped(bool check)
        {
            if (check == IsChecked)
                return;
            if (!check && this is SfRadioButton)
                box.IsChecked = true;
            else
                IsChecked = check;
        }

        void OnIsCheckedChanged()
        {
            box.IsChecked = IsChecked;
            ShowColor();
            if (IsChecked && this is SfRadioButton && Parent is Layout<View> group)
                foreach (var other in group.Children.OfType<SfRadioButton>().Where(r => r != this))
                    other.IsChecked = false;
        }

        void ShowColor() => box.Color = IsChecked ? CheckedColor : UncheckedColor;
    }

    public class SfCheckBox : ToggleButton
    {
        /// <summary>
        /// CornerRadius is only stored in this stub and shapes nothing, unlike Syncfusion's
        /// SfCheckBox, where it rounds the corners of the box.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(SfCheckBox), 0d);

        public double CornerRadius { get => (double)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
    }

    public class SfRadioButton : ToggleButton { }

    public class SfRadioGroup : StackLayout { }
}
