/*
 * Builds a minus button, a numeric Entry and a plus button in code, and binds the entry's text and
 * colour to the stepper's own Text and TextColor, so Text is the one value that typing and the
 * buttons both change. Button clicks and the entry's Unfocused and Completed events all go through
 * Step, which parses Text, adds the step and clamps it; Step(0) only brings typed text back into
 * range. Focus flows both ways through IsEntryFocused: the entry's focus events set it, and
 * setting it to true from a binding focuses the entry.
 */
using System;
using System.Globalization;
using System.Windows.Input;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A number entry between a minus and a plus button. The value stays within Minimum..Maximum;
    /// Return on the entry runs ReturnCommand, and IsEntryFocused follows and sets the entry's focus.
    /// </summary>
    public class CustomStepper : ContentView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(CustomStepper), null, BindingMode.TwoWay);
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(CustomStepper), 0d);
        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(CustomStepper), (double)int.MaxValue);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(CustomStepper), Color.Default);
        public static readonly BindableProperty ButtonBackgroundColorProperty = BindableProperty.Create(nameof(ButtonBackgroundColor), typeof(Color), typeof(CustomStepper), Color.Default);
        /// <summary>
        /// Only a change to true does anything: it focuses the entry unless the entry already has
        /// focus. Setting it to false leaves focus where it is.
        /// </summary>
        public static readonly BindableProperty IsEntryFocusedProperty = BindableProperty.Create(nameof(IsEntryFocused), typeof(bool), typeof(CustomStepper), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => { var stepper = (CustomStepper)b; if ((bool)n && !stepper.entry.IsFocused) stepper.entry.Focus(); });
        public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(CustomStepper));
        public static readonly BindableProperty ReturnCommandParameterProperty = BindableProperty.Create(nameof(ReturnCommandParameter), typeof(object), typeof(CustomStepper));

        private readonly Entry entry;

        /// <summary>
        /// Raised when the entry gets the focus, with this stepper as the sender.
        /// </summary>
        public new event EventHandler<FocusEventArgs> Focused;

        public CustomStepper()
        {
            entry = new Entry { Keyboard = Keyboard.Numeric, HorizontalTextAlignment = TextAlignment.Center, WidthRequest = 60 };
            // Two-way with this stepper as source, so typed text reaches Text, and values that
            // Step writes to Text show in the entry.
            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            entry.SetBinding(Entry.TextColorProperty, new Binding(nameof(TextColor), source: this));
            // The event is raised again with the stepper as sender, not the inner entry.
            entry.Focused += (s, e) => { IsEntryFocused = true; Focused?.Invoke(this, e); };
            // Leaving the entry clamps what was typed: with Maximum 10, "25" becomes "10". Text
            // that is no number is left as it is.
            entry.Unfocused += (s, e) => { IsEntryFocused = false; Step(0); };
            // Clamping runs before the command, so ReturnCommand sees the final value in Text.
            entry.Completed += (s, e) => { Step(0); ReturnCommand?.Execute(ReturnCommandParameter); };

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { CreateButton("-", -1), entry, CreateButton("+", 1) }
            };
        }

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Color ButtonBackgroundColor { get => (Color)GetValue(ButtonBackgroundColorProperty); set => SetValue(ButtonBackgroundColorProperty, value); }
        public bool IsEntryFocused { get => (bool)GetValue(IsEntryFocusedProperty); set => SetValue(IsEntryFocusedProperty, value); }
        public ICommand ReturnCommand { get => (ICommand)GetValue(ReturnCommandProperty); set => SetValue(ReturnCommandProperty, value); }
        public object ReturnCommandParameter { get => GetValue(ReturnCommandParameterProperty); set => SetValue(ReturnCommandParameterProperty, value); }

        private Button CreateButton(string text, int step)
        {
            var button = new Button { Text = text, WidthRequest = 40, TextColor = Color.White };
            // Each button's background follows the stepper's ButtonBackgroundColor through this
            // binding.
            button.SetBinding(BackgroundColorProperty, new Binding(nameof(ButtonBackgroundColor), source: this));
            button.Clicked += (s, e) => Step(step);
            return button;
        }

        /// <summary>
        /// Adds step to the number shown and keeps it within the limits; text that is no number
        /// counts as the minimum.
        /// </summary>
        private void Step(int step)
        {
            // Text is parsed and written back in the current culture, so the decimal and group
            // separators match in both directions.
            if (!double.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out double value))
            {
                // Step(0) from unfocus or Return leaves unparsable text, such as an empty entry,
                // untouched. A button press starts from Minimum instead: with an empty entry and
                // Minimum 0, "+" gives "1".
                if (step == 0)
                    return;
                value = Minimum;
            }
            // Example with Minimum 0 and Maximum 5: "5" plus one gives Min(5, 6) = 5, which stays
            // "5". "-3" with Step(0) gives Max(0, -3) = 0, which becomes "0".
            string text = Math.Max(Minimum, Math.Min(Maximum, value + step)).ToString(CultureInfo.CurrentCulture);
            // Text is written only when the formatted value differs. For example "05" is rewritten
            // as "5", while "5" is not written again.
            if (text != Text)
                Text = text;
        }
    }
}
