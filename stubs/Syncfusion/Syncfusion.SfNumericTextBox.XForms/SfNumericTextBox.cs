// Stand-in for Syncfusion's SfNumericTextBox (Syncfusion.SfNumericTextBox.XForms): a Xamarin.Forms
// Entry with a numeric keyboard. Value, Minimum and Maximum are object-typed. The Text shows Value
// with MaximumNumberDecimalDigits decimals (group separators if EnableGroupSeparator). Typed text
// becomes Value, rounded and kept within Minimum..Maximum, on every keystroke (ValueChangeMode.OnKeyFocus) or when the entry is completed or loses focus
// (OnLostFocus, the default); then the Text shows the Value again. TextAlignment is the Entry's
// HorizontalTextAlignment, SelectAllOnFocus selects the text on focus; BorderColor is kept only.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.SfNumericTextBox.XForms
{
    public enum ValueChangeMode { OnKeyFocus, OnLostFocus }

    public class SfNumericTextBox : Entry
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(object), typeof(SfNumericTextBox), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((SfNumericTextBox)b).OnValueChanged());

        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(object), typeof(SfNumericTextBox));

        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(object), typeof(SfNumericTextBox));

        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(SfNumericTextBox), Color.Default);

        int maximumNumberDecimalDigits;
        bool enableGroupSeparator = true;
        bool typing;

        public SfNumericTextBox()
        {
            Keyboard = Keyboard.Numeric;
            TextChanged += (s, e) => { if (!typing && ValueChangeMode == ValueChangeMode.OnKeyFocus) Commit(); };
            Completed += (s, e) => { Commit(); ShowValue(); };
            Unfocused += (s, e) => { Commit(); ShowValue(); };
            Focused += (s, e) => { if (SelectAllOnFocus) { CursorPosition = 0; SelectionLength = Text?.Length ?? 0; } };
        }

        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public object Minimum { get => GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public object Maximum { get => GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public int MaximumNumberDecimalDigits { get => maximumNumberDecimalDigits; set { maximumNumberDecimalDigits = value; ShowValue(); } }
        public bool EnableGroupSeparator { get => enableGroupSeparator; set { enableGroupSeparator = value; ShowValue(); } }
        public TextAlignment TextAlignment { get => HorizontalTextAlignment; set => HorizontalTextAlignment = value; }
        public bool SelectAllOnFocus { get; set; }
        public ValueChangeMode ValueChangeMode { get; set; } = ValueChangeMode.OnLostFocus;

        void Commit()
        {
            if (!double.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
                return;
            number = Math.Round(number, MaximumNumberDecimalDigits);
            if (Minimum != null) number = Math.Max(number, Convert.ToDouble(Minimum, CultureInfo.InvariantCulture));
            if (Maximum != null) number = Math.Min(number, Convert.ToDouble(Maximum, CultureInfo.InvariantCulture));
            typing = true;
            Value = number;
            typing = false;
        }

        void OnValueChanged()
        {
            if (!typing)
                ShowValue();
        }

        void ShowValue()
        {
            typing = true;
            Text = Value == null ? "" : Convert.ToDouble(Value, CultureInfo.InvariantCulture)
                .ToString((EnableGroupSeparator ? "N" : "F") + MaximumNumberDecimalDigits, CultureInfo.CurrentCulture);
            typing = false;
        }
    }
}
