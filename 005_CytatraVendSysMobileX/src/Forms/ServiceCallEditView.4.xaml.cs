using System;
using System.Diagnostics;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallEditView : ContentPage
    {
        /// <summary>
        /// Opens one history entry on double-tap: the first row with status "Open", else the first
        /// with Key 0, else the first row. An empty history opens nothing.
        /// </summary>
        private void SeviceCallItemHistory_DoubleTapped(object sender, EventArgs e)
        {
            try
            {
                bool found = false;
                foreach (ScHistory row in Model.ScHistory)
                {
                    // Rows with a null status are passed over in this pass.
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
                    foreach (ScHistory row in Model.ScHistory)
                    {
                        // Reached only when no row is "Open"; Key 0 marks an entry not yet saved.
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
                    if (Model.ScHistory.Count > 0)
                    {
                        ServiceCallItemHistory(Model.ScHistory.List[0]);
                    }
                }

            }
            catch (System.Exception ex)
            {
                // Any failure only goes to debug output, so the tap shows no error.
                Debug.WriteLine(ex.ToString());
            }

            return;
        }
    }
}
