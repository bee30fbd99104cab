/*
 * Drives the running app through the Preferences page to switch the maps choice to Waze and turn
 * offline mode on, then checks that a driver's waste transfer made under offline mode stays on the
 * phone and does not reach the server store. The class shares the "app" collection's RunningApp
 * and starts from the start page. Its finally block sets both preferences back so later tests in
 * the collection run online with the first maps provider.
 */
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using MobileXApiModel.Model;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The start page's Preferences: the maps provider and offline mode, which keeps a driver's updates for the
    /// final synchronize.
    /// </summary>
    [Collection("app")]
    public class PreferencesTests
    {
        readonly RunningApp app;

        public PreferencesTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        /// <summary>
        /// Screen lines read as "N. text". The switch's state sits offset lines below its label,
        /// and the split keeps only the text after the first ". ". For example, "12. Switch on"
        /// gives "Switch on".
        /// </summary>
        string Switch(string label, int offset = 1) => app.Screen[app.Line(label) + offset].Split(". ", 2)[1];

        [Fact]
        public void Preferences_keep_the_maps_provider_and_offline_mode_in_which_a_drivers_transfer_waits_for_the_synchronize()
        {
            try
            {
                app.Do($"tap {app.Line("[Preferences]")}");
                Assert.Equal(("Switch on", "Switch off", "Switch off"), (Switch("Google Maps"), Switch("Waze Maps"), Switch("Work in Offline mode", 2)));
                app.Do($"tap {app.Line("Waze Maps") + 1}");
                // The offline switch is two lines below its label, unlike the maps switches, which
                // is why Switch is called with offset 2 for it.
                app.Do($"tap {app.Line("Work in Offline mode") + 2}");
                app.Do($"tap {app.Line("[Done]")}");
                app.Do($"tap {app.Line("[Preferences]")}");
                Assert.Equal(("Switch off", "Switch on", "Switch on"), (Switch("Google Maps"), Switch("Waze Maps"), Switch("Work in Offline mode", 2)));
                app.Do($"tap {app.Line("[Done]")}");

                int transfers = app.Store.InvTransfers.Count;
                app.DriverLogin();
                app.Do($"tap {app.Line("[Edit Transactions]")}");
                app.Do($"tap {app.Line("[Waste]")}");
                app.Do($"tap {app.Line("[Add]")}");
                app.Do("scan 028400090858");
                app.Do("back");
                app.Do($"tap {app.Line("[Transfer]")}");
                Assert.Contains("The transfer is saved and will be sent when you synchronize.", app.Screen);
                app.Do($"tap {app.Line("[OK]")}");

                // The server count is unchanged, and there is exactly one local row with IsNew set
                // and a negative Id. Together these show the transfer was kept for the
                // synchronize.
                Assert.Equal(transfers, app.Store.InvTransfers.Count);
                using var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));
                Assert.Single(db.Table<InvTransferModel>().ToList(), t => t.IsNew && t.Id < 0);
            }
            finally
            {
                Depends.Preferences.SaveInt("MapProvider", 1);
                Depends.Preferences.SaveBool("UseOffLineMode", false);
            }
        }
    }
}
