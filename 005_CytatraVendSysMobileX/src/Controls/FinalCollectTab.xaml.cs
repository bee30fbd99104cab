/*
 * Scrolls the product list to a given restock row, makes it the selected row and hides the soft
 * keyboard, and exposes a grid where a camera view can be placed. While it works it disables the
 * page's scan button. In the finally block it clears the view model's busy flag and re-enables the
 * button two seconds later on the main thread.
 */
using Cytatra.VendSysMobileX.Models;
using System;
using System.Linq;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Syncfusion.ListView.XForms;
using ScrollToPosition = Xamarin.Forms.ScrollToPosition;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FinalCollectTab : ContentView
    {
        /// <summary>
        /// Exposes the grid named in XAML so other code can put a camera view into it.
        /// </summary>
        public Grid CameraViewPlaceHolder => cameraViewPlaceholder;

        /// <summary>
        /// Set by ScrollToRow to the row last scrolled to.
        /// </summary>
        public RestockDetailView SelectedItem { get; set; }

        public FinalCollectTab()
        {
         this.InitializeComponent();
        }

        public async Task ScrollToRow(RestockDetailView row, ScrollToPosition scrollToPosition = ScrollToPosition.Start)
        {
          try
          {
            //for a while prevent the Scan button from being clickable, 
            //because the barcode read event fires multiple times: once for the ScrollToRow, once again for the real barcode scan

            if (row != null)
            {
              row.ParentViewModel.Page.ScanButtonElement.IsEnabled = false;

              ProductsList.ScrollTo(row, scrollToPosition, true);
              SelectedItem = row;

              //hide keyboard
              Depends.KeyboardListener.HideSoftKeyboard();

              //unselect other rows
              foreach (RestockDetailView rl in row.ParentViewModel.RestockDetails)
              {
                // Clears the flag on every row of the view model before the target row is marked.
                rl.IsSelected = false;
              }

              row.IsSelected = true;
            }
          }
          catch (Exception ex)
          {
            // Only reached with a non-null row, because all the work in the try block is inside
            // the null check.
            await row.ParentViewModel.ShowOkMessageAsync(Strings.Error, "An error occurred while scrolling to row: " + ex.Message);

            await DebugInfo.WriteErrorLineAsync("ScrollToRow error: " + ex.ToString());
          }
          finally
          {
            if (row != null)
            {
              row.ParentViewModel.IsBusy = false;
              try
              {
                Device.BeginInvokeOnMainThread(async () =>
                {
                  // The method returns without waiting for this delay.
                  await Task.Delay(2000);
                  row.ParentViewModel.Page.ScanButtonElement.IsEnabled = true;
                });
              }
              catch { }
            }
          }
        }

        private void ProductsList_ItemDisappearing(object sender, ItemDisappearingEventArgs e)
        {

        }
    }
}
