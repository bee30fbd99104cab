/*
 * Responds to a double tap on the service call history by choosing one history entry and showing
 * it in an alert. It picks the first row with Status "Open", else the first with Key 0, else the
 * first row.
 */
using System;
using System.Diagnostics;
using MobileXApiModel.Model.Technician;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallEditView : ContentPage
    {
        private void SeviceCallItemHistory_DoubleTapped(object sender, EventArgs e)
        {
            try
            {
                // Set once a pass shows a row, so the later fallback passes are skipped.
                bool found = false;
                foreach (TechnicianServiceCallHistoryItem row in Model.History)
                {
                    if (row.Status != null)
                    {
                        if (row.Status == "Open")
                        {
                            found = true;
                            ServiceCallItemHistory(row);
                            break;
                        }
                    }
                }

                if (found == false)
                {
                    foreach (TechnicianServiceCallHistoryItem row in Model.History)
                    {
                        // Only reached with no Open row; for keys 5, 0, 0 the second row is shown.
                        if (row.Key == 0)
                        {
                            found = true;
                            ServiceCallItemHistory(row);
                            break;
                        }
                    }
                }

                if (found == false)
                {
                    // An empty history shows nothing.
                    if (Model.History.Count > 0)
                    {
                        ServiceCallItemHistory(Model.History[0]);
                    }
                }

            }
            catch (System.Exception ex)
            {
                // Exceptions, such as a null History, only go to debug output.
                Debug.WriteLine(ex.ToString());
            }

            return;
        }

        /// <summary>
        /// Shows one history entry in full.
        /// </summary>
        private async void ServiceCallItemHistory(TechnicianServiceCallHistoryItem row)
        {
            // The caller does not await this, so the tap handler returns while the alert is still
            // open.
            await DisplayAlert(row.Status, $"{row.Updated}\n{row.Assigned}\n{row.Cause}\n{row.Correction}\n{row.Notes}", Strings.OK);
        }
    }
}
