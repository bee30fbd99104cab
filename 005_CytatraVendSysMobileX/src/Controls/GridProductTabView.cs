/*
 * Scrolls the product list to a restock row, marks it as the single selected row, and blocks the
 * page's scan button until two seconds after the scroll. Exceptions from the scroll are shown to
 * the user and logged instead of being rethrown, and the view model's busy flag is cleared either
 * way. A template factory builds a new product cell for each list item.
 */
using System;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.Helpers;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms.StyleSheets;
using MobileXClient;
using MobileXApiModel;
using Syncfusion.ListView.XForms;
using ScrollToPosition = Xamarin.Forms.ScrollToPosition;

namespace Cytatra.VendSysMobileX.Controls
{
    public partial class GridProductTabView : ContentView
    {
        public async Task ScrollToRow(RestockDetailView row, ScrollToPosition scrollToPosition)
        {
            // Returning here skips the finally block, so a null row leaves IsBusy and the scan
            // button as they were.
            if (row == null)
                return;
            try
            {
                // we need to disable this button else we get async crashes
                if (row != null)
                {
                    row.ParentViewModel.Page.ScanButtonElement.IsEnabled = false;
                    ProductsList.ScrollTo(row, scrollToPosition, true);
                    SelectedItem = row;
                    // Clearing every flag first means only the target row stays selected
                    // afterwards.
                    foreach (var item in row.ParentViewModel.RestockDetails)
                    {
                        item.IsSelected = false;
                    }
                    row.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                // DO NOT throw. This causes asynchronous crashes in native code. Just swallow errors because is doesn't matter.
                await row.ParentViewModel.ShowOkMessageAsync(Strings.Error, $"An error occurred while scrolling to row: {ex.Message}");
                await DebugInfo.WriteErrorLineAsync($"ScrollToRow error: {ex.ToString()}", false);
            }
            finally
            {
                // Cleared on both success and failure.
                row.ParentViewModel.IsBusy = false;
                try
                {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(
                        async () =>
                        {
                            // Awaiting inside the main-thread callback re-enables the button about
                            // two seconds after scrolling.
                            await Task.Delay(2000);
                            row.ParentViewModel.Page.ScanButtonElement.IsEnabled = true;
                        }
                    );
                }
                catch { }
            }
        }

        private static DataTemplate CreateProductItemTemplate()
        {
            // Each call to the template yields a fresh cell.
            return new DataTemplate(() => new GridProductViewCell());
        }
    }
}
