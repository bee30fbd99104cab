/*
 * A Picker whose list is filled from a bindable collection of any objects, shown and matched by
 * each item's ToString text. Setting ItemsSource rebuilds Items; picking an entry sets
 * SelectedItem to that entry's text string rather than the source object. Setting SelectedItem
 * moves SelectedIndex to the matching text. Exceptions in either property callback are written to
 * the debug log instead of being thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    public class BindablePicker : Picker
    {
        // Constructor
        public BindablePicker()
        {
            // Subscribing here keeps SelectedItem in step whether the index changes from the UI or
            // from code.
            this.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        #region BindingContext
        public static BindableProperty ItemsSourceProperty = BindableProperty.Create("ItemsSource", typeof(IEnumerable), typeof(BindablePicker), null,
            BindingMode.OneWay, null, OnItemsSourceChanged);

        public static BindableProperty SelectedItemProperty = BindableProperty.Create("SelectedItem", typeof(object), typeof(BindablePicker), null,
            BindingMode.OneWay, null, OnSelectedItemChanged);

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        } 
        #endregion

        private static void OnItemsSourceChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if ((oldvalue != null) && !(oldvalue is IEnumerable))
                throw new ArgumentException("oldValue must be IEnumerable");

            if ((newvalue != null) && !(newvalue is IEnumerable))
                throw new ArgumentException("newValue must be IEnumerable");

            try
            {
                // A null source leaves the current Items as they are rather than clearing them.
                if (newvalue != null)
                {
                    BindablePicker picker = bindable as BindablePicker;
                    picker.Items.Clear();
                    foreach (var item in (IEnumerable)newvalue)
                    {
                        // This text is what the list shows and what OnSelectedItemChanged later
                        // looks up.
                        picker.Items.Add(item.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("BindablePicker OnItemsSourceChanged error: " + ex.ToString(), false);
            }
        }

        void OnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // An index of -1 (no choice) or one past the list gives null; otherwise the text is
            // assigned, which runs OnSelectedItemChanged in turn.
            if ((this.SelectedIndex >= 0) && (this.SelectedIndex <= this.Items.Count - 1))
                this.SelectedItem = this.Items[this.SelectedIndex];
            else
                this.SelectedItem = null;
        }

        private static void OnSelectedItemChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            try
            {
                BindablePicker picker = bindable as BindablePicker;
                if (newvalue != null)
                    picker.SelectedIndex = picker.Items.IndexOf(newvalue.ToString());
            }
            catch (Exception ex)
            {
                DebugInfo.WriteErrorLine("BindablePicker OnSelectedItemChanged error: " + ex.ToString(), false);
            }
        }

    }

}
