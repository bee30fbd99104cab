/*
 * Drives the Service Machines screen of the login menu as a manager on Route 101 and checks the
 * server through a separate web client. The flow picks a schedule date, where a past date brings
 * up a confirmation, then ticks machine rows and uses the Create, Reschedule, Apply and Delete
 * actions. Each test that writes to the server removes the services it made in a finally block,
 * checking today and tomorrow, so the other tests in the collection still see the seed's schedule.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The login menu's Service Machines as a manager walks it for Route 101: the machines with their
    /// forecasts, creating, rescheduling, applying and deleting their services.
    /// </summary>
    [Collection("app")]
    public class ServiceMachinesTests
    {
        readonly RunningApp app;

        public ServiceMachinesTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        /// <summary>
        /// The schedule date is typed as year-month-day.
        /// </summary>
        static string Day(DateTime date) => date.ToString("yyyy-MM-dd");

        void OpenServiceMachines(DateTime date, bool confirmPastDate = true)
        {
            app.ManagerOnRoute101("Management");
            app.Do($"tap {app.Line("Schedule Date") + 1}");
            app.Do($"type 1 {Day(date)}");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"tap {app.Line("[Service Machines]")}");
            // For a date before today the app asks first, and the flag chooses the answer; No
            // leaves the user on the menu.
            if (date < DateTime.Today)
            {
                Assert.Contains("The service date selected is in the past. Load for this date anyway?", app.Screen);
                app.Do($"tap {app.Line(confirmPastDate ? "[Yes]" : "[No]")}");
            }
        }

        /// <summary>Taps a machine row's check box.</summary>
        void Check(string assetNumber) => app.Do($"tap {app.Line(assetNumber + " ") + 1}");

        void Answer(string question, string button)
        {
            // Checks that the dialog shows the expected text before tapping its button, so a
            // different dialog fails the test rather than being dismissed.
            Assert.Contains(question, app.Screen);
            app.Do($"tap {app.Line(button)}");
        }

        /// <summary>Takes the services the test made on the machines off the server again.</summary>
        static async Task DeleteServices(params int[] assetIds)
        {
            // Both today and tomorrow are searched, because a test may have moved a service to the
            // next day.
            foreach (var date in new[] { DateTime.Today, DateTime.Today.AddDays(1) })
            {
                // Only machines that have a restock id above zero hold a service to delete.
                foreach (var asset in (await Machines(date)).Where(a => assetIds.Contains(a.AssetId) && a.RestockId > 0))
                    await Client.DeleteRestock(asset.RestockId.Value);
            }
        }

        /// <summary>
        /// A new client at the same URL as the app's, so these checks go to the app's server but do
        /// not touch the app's own client.
        /// </summary>
        static WebClient Client => new WebClient(((WebClient)App.Locator.WebClient).Url);

        static async Task<System.Collections.Generic.List<ServiceMachineAccountAsset>> Machines(DateTime date)
        {
            return (await Client.GetServiceMachines(new GetServiceMachinesRequest { RouteId = 101, ScheduleDate = date })).Result.ServiceMachineAccountAssets;
        }

        [Fact]
        public async Task A_user_creates_services_for_two_machines_reschedules_one_to_tomorrow_and_the_routes_driver_login_holds_the_other()
        {
            // The finally block removes the services even when an assertion fails partway through.
            try
            {
                OpenServiceMachines(DateTime.Today);
                Assert.Contains("== Service Machines ==", app.Screen[0]);
                Assert.Contains(app.Screen, l => l.Contains("Lakeside Daycare - Staff Room"));
                // Each machine row shows its asset number, forecast columns, machine type and a
                // day count.
                Assert.Contains(app.Screen, l => l.Contains("A5020 AP 123 | % Full | Sales | Sell Out(s) | Type | Day(s) | 22% |") && l.EndsWith("| 1 | Snack | 6 (tap)"));
                Assert.Contains(app.Screen, l => l.Contains("A5021 DN 501 |") && l.Contains("| 63% |") && l.EndsWith("| 0 | Drink | 6 (tap)"));

                Check("A5020");
                Check("A5021");
                app.Do($"tap {app.Line("[Create Services]")}");
                Answer("Create the services of the selected machines?", "[Yes]");
                Answer("Done.", "[OK]");

                // Ticking a machine that already has a service opens the Reschedule dialog instead
                // of selecting the row again.
                Check("A5021");
                Assert.Equal("== Reschedule A5021 DN 501 to ==", app.Screen[0]);
                // The button's label is the date written in the same format as this string.
                app.Do($"tap {app.Line($"[{DateTime.Today.AddDays(1):ddd dd MMM yyyy}]")}");
                app.Do($"tap {app.Line("A5021 ")}");
                // After the reschedule, Delete Restock is disabled for this machine on today's
                // list.
                Assert.Contains(app.Screen, l => l.EndsWith("[Delete Restock] (disabled)"));

                var tomorrow = await Machines(DateTime.Today.AddDays(1));
                // On the server only A5021 has a restock tomorrow; A5020's service stays on today.
                Assert.True(tomorrow.Single(a => a.AssetId == 5021).RestockId > 0 && tomorrow.Single(a => a.AssetId == 5020).RestockId == null);

                app.GoToStart();
                app.DriverLogin();
                app.Do($"tap {app.Line("[Service Accounts]")}");
                // The driver's account list counts the one service still due today for this
                // account.
                Assert.Contains(app.Screen, l => l.Contains("Lakeside Daycare |") && l.EndsWith("| 0/1 | 0/0 | 0 (tap)"));
            }
            finally
            {
                await DeleteServices(5020, 5021);
            }
        }

        [Fact]
        public void A_past_date_is_asked_about_first_no_stays_on_the_menu_and_yes_shows_the_machines_without_creating_services()
        {
            try
            {
                OpenServiceMachines(DateTime.Today.AddDays(-2), false);
                // Answering No keeps the menu on screen, with the past date still shown as the
                // schedule date.
                Assert.Contains(app.Screen, l => l.Contains("[Service Machines]"));
                Assert.Contains(app.Screen, l => l.Contains($"{DateTime.Today.AddDays(-2):ddd dd MMM yyyy} (tap)"));

                app.Do($"tap {app.Line("[Service Machines]")}");
                Answer("The service date selected is in the past. Load for this date anyway?", "[Yes]");
                Assert.Contains(app.Screen, l => l.Contains("A5020 AP 123 |") && l.EndsWith("| Snack | 4 (tap)"));
                // For a past date the machines are shown, but creating services is disabled and
                // the icon help is not offered.
                Assert.Contains(app.Screen, l => l.EndsWith("[Create Services] (disabled)"));
                Assert.DoesNotContain(app.Screen, l => l.Contains("What do the icons mean?"));
            }
            finally
            {
                // The schedule date is a static session value, so it is reset to today for the
                // tests that run after this one.
                Session.SelectedVendSysLoginScheduleDate = DateTime.Today;
            }
        }

        [Fact]
        public async Task Create_needs_a_selected_machine_and_a_service_applied_is_in_the_machines_history_while_one_deleted_is_gone()
        {
            try
            {
                OpenServiceMachines(DateTime.Today);
                app.Do($"tap {app.Line("[Create Services]")}");
                // Creating services with no machine ticked gives a prompt to select machines and
                // creates nothing.
                Answer("Select the machines to create services for.", "[OK]");

                Check("A5011");
                app.Do($"tap {app.Line("[Create Services]")}");
                Answer("Create the services of the selected machines?", "[Yes]");
                Answer("Done.", "[OK]");
                app.Do($"tap {app.Line("A5011 ")}");
                Assert.Contains(app.Screen, l => l.Contains("Route 101 Downtown - City Library - Lobby"));
                Assert.Contains(app.Screen, l => l.EndsWith(". Coffee Pods 24ct"));
                app.Do($"tap {app.Line("[Apply Restock]")}");
                Answer("Apply the pending service of this machine?", "[Yes]");
                Answer("Done.", "[OK]");
                // After the pending service is applied, the machine's forecast shows it as full
                // with a day count of 0.
                Assert.Contains(app.Screen, l => l.Contains("A5011 BW 3 |") && l.Contains("| 100% |") && l.EndsWith("| 0 | Coffee | 0 (tap)"));

                app.Do($"tap {app.Line("A5011 ")}");
                app.Do($"tap {app.Line("History (tap)")}");
                // The machine's history now holds an entry dated today, and that entry cannot be
                // deleted.
                Assert.Contains(app.Screen, l => l.EndsWith($". {DateTime.Today:d}"));
                Assert.Contains(app.Screen, l => l.EndsWith("[Delete Restock] (disabled)"));
                // Taps the number at the start of the last line ending in ". [Exit]", which is the
                // line's index followed by a dot.
                app.Do($"tap {app.Screen.Last(l => l.EndsWith(". [Exit]")).Split('.')[0]}");

                Check("A5011");
                app.Do($"tap {app.Line("[Create Services]")}");
                Answer("Create the services of the selected machines?", "[Yes]");
                Answer("Done.", "[OK]");
                app.Do($"tap {app.Line("A5011 ")}");
                app.Do($"tap {app.Line("[Delete Restock]")}");
                Answer("Delete the pending service of this machine?", "[Yes]");
                Answer("Done.", "[OK]");
                app.Do($"tap {app.Line("A5011 ")}");
                // Once its pending service is deleted, the machine has nothing left to apply.
                Assert.Contains(app.Screen, l => l.EndsWith("[Apply Restock] (disabled)"));
            }
            finally
            {
                await DeleteServices(5011);
            }
        }
    }
}
