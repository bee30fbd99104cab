/*
 * The constructor hooks the entry's own TextChanged, Focused and Unfocused events. Every change to
 * the text goes through OnTextChanged, which parses the new text with a NumberStyles built from
 * AllowNegative and AllowDecimals. If the text fails to parse or falls outside MinValue..MaxValue,
 * it puts the old text back. Focusing can select the whole text. Leaving the entry with no text
 * raises EmptyEntry so that the owner can fill in a value.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A numeric entry for grid cells: typing that would leave a number outside MinValue..MaxValue
    /// (or a sign or decimals that are not allowed) is undone, and leaving the entry empty raises
    /// EmptyEntry.
    /// </summary>
    public class GridNumberEntry : Entry
    {
        public static readonly BindableProperty FocusNameProperty = BindableProperty.Create(nameof(FocusName), typeof(string), typeof(GridNumberEntry));
        public static readonly BindableProperty SelectAllOnFocusProperty = BindableProperty.Create(nameof(SelectAllOnFocus), typeof(bool), typeof(GridNumberEntry), false);
        public static readonly BindableProperty AllowDecimalsProperty = BindableProperty.Create(nameof(AllowDecimals), typeof(bool), typeof(GridNumberEntry), true);
        public static readonly BindableProperty AllowNegativeProperty = BindableProperty.Create(nameof(AllowNegative), typeof(bool), typeof(GridNumberEntry), false);
        /// <summary>
        /// The limits are ints but are compared with the parsed decimal, so with decimals allowed,
        /// 1.5 passes a MaxValue of 2.
        /// </summary>
        public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(int), typeof(GridNumberEntry), int.MinValue);
        public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(int), typeof(GridNumberEntry), int.MaxValue);

        public event EventHandler EmptyEntry;

        public GridNumberEntry()
        {
            Keyboard = Keyboard.Numeric;
            TextChanged += OnTextChanged;
            Focused += (s, e) =>
            {
                if (SelectAllOnFocus)
                {
                    // Cursor at 0 and a length equal to the text selects all of it, so the first
                    // keystroke replaces it. Null text selects nothing.
                    CursorPosition = 0;
                    SelectionLength = Text?.Length ?? 0;
                }
            };
            Unfocused += (s, e) =>
            {
                // Emptiness is checked only when the entry loses focus, because OnTextChanged lets
                // empty text through while the user is typing.
                if (string.IsNullOrEmpty(Text))
                    EmptyEntry?.Invoke(this, EventArgs.Empty);
            };
        }

        public string FocusName { get => (string)GetValue(FocusNameProperty); set => SetValue(FocusNameProperty, value); }
        public bool SelectAllOnFocus { get => (bool)GetValue(SelectAllOnFocusProperty); set => SetValue(SelectAllOnFocusProperty, value); }
        public bool AllowDecimals { get => (bool)GetValue(AllowDecimalsProperty); set => SetValue(AllowDecimalsProperty, value); }
        public bool AllowNegative { get => (bool)GetValue(AllowNegativeProperty); set => SetValue(AllowNegativeProperty, value); }
        public int MinValue { get => (int)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
        public int MaxValue { get => (int)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            string text = e.NewTextValue;
            // An empty entry and a lone minus sign are steps on the way to a number.
            if (string.IsNullOrEmpty(text) || (AllowNegative && text == "-"))
                return;
            // With both flags false, the style is None and accepts digits only: "12" stays, while
            // "1.5" and "-1" are undone. Group separators are never accepted.
            NumberStyles style = (AllowNegative ? NumberStyles.AllowLeadingSign : NumberStyles.None) | (AllowDecimals ? NumberStyles.AllowDecimalPoint : NumberStyles.None);
            // Example with MaxValue 100: typing "10", then "0", keeps "100". Typing another "0"
            // gives 1000, which is above the limit, so the text goes back to "100".
            if (!decimal.TryParse(text, style, CultureInfo.CurrentCulture, out decimal number) || number < MinValue || number > MaxValue)
                Text = e.OldTextValue;
        }
    }
}
