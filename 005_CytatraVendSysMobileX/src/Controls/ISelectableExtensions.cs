/*
 * Marks one element as the selected item in a group. It calls Deselect on every ISelectable
 * sibling, then paints the element's background with its SelectedColor. An element counts as
 * already selected when its background equals SelectedColor, and then nothing changes. The Layout
 * overload keeps only the layout's ISelectable children and passes them to the sequence overload.
 * Either overload writes any exception to DebugInfo and discards it, so the caller gets no sign of
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    public static class ISelectableExtensions
    {
        public static void SelectInLayout(this ISelectable selectableElement, VisualElement selectableElementVisualElement, Layout layout)
        {
            try
            {
                // This repeats the already-selected check in the other overload, so the layout's
                // children are not enumerated when the element is already selected.
                if (selectableElementVisualElement.BackgroundColor == selectableElement.SelectedColor)
                    return;
                if (layout != null && layout.Children != null && layout.Children.Any())
                    selectableElement.SelectInLayout(
                        selectableElementVisualElement, layout.Children.OfType<ISelectable>());
            }
            catch (Exception e)
            {
                DebugInfo.WriteErrorLine("ISelectableExtensions SelectInLayout error: " + e.ToString(), false);
            }
        }

        public static void SelectInLayout(this ISelectable selectableElement, VisualElement selectableElementVisualElement, IEnumerable<ISelectable> childElements)
        {
            try
            {
                if (selectableElementVisualElement.BackgroundColor == selectableElement.SelectedColor)
                    return;
                // With no children, nothing is deselected and the element is not coloured either.
                if (childElements != null && childElements.Any())
                {
                    foreach (var child in childElements)
                    {
                        child.Deselect();
                    }

                    // The colour is set after the loop, so a Deselect call on the element itself,
                    // if it is among the children, cannot undo it.
                    selectableElementVisualElement.BackgroundColor = selectableElement.SelectedColor;
                }
            }
            catch (Exception e)
            {
                DebugInfo.WriteErrorLine("ISelectableExtensions SelectInLayout error: " + e.ToString(), false);
            }
        }
    }
}
