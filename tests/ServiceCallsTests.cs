/*
 * Drives the service call screens through the running app with screen commands such as tap, pick
 * and type, then checks the result on the web client and on the device's SQLite database. Each
 * test first uses a helper to log in and open the list of calls, then opens one call by its
 * number. Screen positions come from app.Line, which gives the index of the line holding a text;
 * an offset from it reaches the control next to that text. The constructor returns the app to its
 * start screen, so each test begins from the same place however the one before it ended.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using MobileXApiModel.Model;
using MobileXApiModel.Model.Technician;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The technician's service calls as a VendSys user walks them: the list, the editor of a call
    /// and a new call.
    /// </summary>
    [Collection("app")]
    public class ServiceCallsTests
    {
        readonly RunningApp app;

        public ServiceCallsTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        /// <summary>
        /// Blocks on the asynchronous call, then reads the payload of the response, so each use
        /// gets a fresh copy of the calls as the server holds them now.
        /// </summary>
        static ServiceCalls Server => App.Locator.WebClient.GetServiceCalls().Result.Result;

        /// <summary>
        /// The user has to be logged in and in the technician menu before the View Service Calls
        /// button is on screen, so these three steps must run in this order.
        /// </summary>
        void ViewServiceCalls(string user, string password)
        {
            app.VendSysLogin(user, password);
            app.Do($"tap {app.Line("[Technician]")}");
            app.Do($"tap {app.Line("[View Service Calls]")}");
        }

        void Open(string call)
        {
            // Taps the line just below the call's row, then checks the heading to confirm that the
            // editor for that call opened.
            app.Do($"tap {app.Line($"| {call} | Description:")+ 1}");
            Assert.Equal($"== Service Call {call} ==", app.Screen[0]);
        }

        [Fact]
        public void A_technician_closes_a_call_with_its_cause_correction_product_and_photo_and_creates_one_for_an_accounts_machine()
        {
            ViewServiceCalls("tech", "tech1");
            // The first call's row is matched by its end, because the text before "Service Code:"
            // is not part of what this test checks.
            Assert.Contains(app.Screen, l => l.EndsWith("Service Code: | 1 | Description: | Not vending (Open) | Contact: | Ana Lopez | City Library, Lobby (tap)"));
            Assert.Contains(app.Screen, l => l.Contains("| 2 | Description: | Bill validator jammed (Open) | Contact: | Dev Patel | Riverside Gym, Front Desk"));

            Open("1");
            app.Do($"pick {app.Line("Picker Cause")} Motor failure");
            app.Do($"pick {app.Line("Picker Correction")} Replaced motor");
            app.Do($"pick {app.Line("Picker Status")} Closed");
            string picture = Path.Combine(app.DataFolder, "lane2.png");
            // Writes an image into the app's data folder so that the photo command has a real file
            // to give the camera; the same file is read back later to compare with the server's
            // copy.
            File.WriteAllBytes(picture, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            app.Do($"photo {picture}");
            app.Do($"tap {app.Line("[Take Photo]")}");
            app.Do($"tap {app.Line("[Products]")}");
            app.Do($"tap {app.Line("[Add Products]")}");
            // Taps the line just above the product's name, which is the row that selects the
            // product in the list.
            app.Do($"tap {app.Line("Candy Bar") - 1}");
            app.Do($"tap {app.Line("[Save Products]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("Candy Bar (tap)"));
            app.Do($"tap {app.Line("[Save]")}");

            Assert.Contains(app.Screen, l => l.EndsWith("| 1 | Description: | Not vending (Closed) | Contact: | Ana Lopez | City Library, Lobby (tap)"));
            var call = Server.ServiceCallList.Single(c => c.Id == 1);
            // Status, cause and correction have to reach the server as ids; the three picks above
            // are expected to arrive as this tuple.
            Assert.Equal((6, 1, 1), (call.StatusId, call.CauseId, call.CorrectionId));
            Assert.Equal("Candy Bar", call.Products.Single().Description);
            // The call's history on the server lists the new Closed entry first, then the Open
            // entry it started with.
            Assert.Equal(new[] { "Closed", "Open" }, call.History.Select(h => h.Status));
            Assert.Equal(File.ReadAllBytes(picture), App.Locator.WebClient.GetServiceCallPhotos(1).Result.Result.Single().Photo);
            Open("1");
            app.Do($"tap {app.Line("[History]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("| Closed | Tara Ng (tap)"));
            app.Do($"tap {app.Line("[Products]")}");
            Assert.Contains(app.Screen, l => l.EndsWith("Candy Bar (tap)"));

            // Two backs leave the products page and then the editor, which brings back the list
            // that holds the Create Service Call button.
            app.Do("back");
            app.Do("back");
            app.Do($"tap {app.Line("[Create Service Call]")}");
            Assert.Equal("== New Service Call ==", app.Screen[0]);
            app.Do($"pick {app.Line("Picker Account")} Airport Hotel");
            app.Do($"pick {app.Line("Picker Machine")} Airport Hotel Lobby (A5015)");
            app.Do($"tap {app.Line("[Save]")}");
            // Saving without a complaint is refused with a dialog, and the call is not created
            // until a complaint is picked.
            Assert.Contains("The service call has no complaint.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"pick {app.Line("Picker Complaint")} Not vending");
            app.Do($"tap {app.Line("[Save]")}");
            app.Do("back");
            app.Do($"tap {app.Line("[View Service Calls]")}");

            Assert.Contains(app.Screen, l => l.EndsWith("| Description: | Not vending (Open) | Contact: | Airport Hotel, Lobby (tap)"));
            // The new call is stored for the picked account and machine, and the technician who is
            // logged in is assigned to it.
            Assert.Contains(Server.ServiceCallList, c => c.AccountId == 1007 && c.AssetId == 5015 && c.TechnicianId == 2);
        }

        [Fact]
        public void A_cause_written_on_the_device_gets_the_servers_id_with_the_save_and_an_edited_correction_its_description()
        {
            ViewServiceCalls("tech", "tech1");
            Open("2");
            app.Do($"pick {app.Line("Picker Cause")} Torn bill");
            app.Do($"pick {app.Line("Picker Correction")} Cleared jam");
            // Two lines below the correction picker is the control that edits the text of the
            // picked correction; it opens an Entry with an OK button.
            app.Do($"tap {app.Line("Picker Correction") + 2}");
            app.Do($"type {app.Line("Entry")} Cleared the jam");
            app.Do($"tap {app.Line("[OK]")}");
            // One line below the cause picker adds a new cause; it then has to be picked by its
            // text.
            app.Do($"tap {app.Line("Picker Cause") + 1}");
            app.Do($"type {app.Line("Entry")} Worn belt");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"pick {app.Line("Picker Cause")} Worn belt");
            using (var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite")))
            {
                // A cause made on the device keeps a negative id until it is saved, and an edited
                // correction is flagged, so the save knows which rows to send.
                Assert.True(db.Table<TechnicianServiceCallCause>().Single(c => c.Description == "Worn belt").Id < 0);
                Assert.True(db.Table<TechnicianServiceCallCorrection>().Single(c => c.Id == 2).IsEdited);
            }
            app.Do($"tap {app.Line("[Save]")}");

            var call = Server.ServiceCallList.Single(c => c.Id == 2);
            var cause = App.Locator.WebClient.GetServiceCallCauses(2).Result.Result.Single(c => c.Description == "Worn belt");
            Assert.Equal(cause.Id, call.CauseId);
            // After the save the server has given the new cause a positive id, and the call points
            // at that id rather than the negative one from the device.
            Assert.True(cause.Id > 0);
            Assert.Equal("Cleared the jam", App.Locator.WebClient.GetServiceCallCorrections(2).Result.Result.Single().Description);
        }

        [Fact]
        public void A_user_without_the_closing_permission_gets_no_closing_status()
        {
            ViewServiceCalls("manager", "manager1");
            Open("2");

            // For the manager, the status picker lists only Open and Assigned, so the call cannot
            // be closed from this login.
            Assert.Contains(app.Screen, l => l.EndsWith("Picker Status: Open [Open | Assigned]"));
        }
    }
}
