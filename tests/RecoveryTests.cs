/*
 * Tests the start page's Database Recovery screen, which lists the current database and archive
 * files named dbArchiveN.sqlite in the phone's files folder. Each test first logs Route 101's
 * driver in so the current database is the route's, then works the screen: finalizing from it,
 * checking integrity, sending to support, a send that fails, and databases that cannot be
 * finalized. Archive files are created or altered directly through SQLite. Tests that need archive
 * 6 or 7 move an existing file aside and put it back in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Services;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// Database Recovery on the start page: the current and archived databases, their integrity check, a send
    /// to support and a try to finalize.
    /// </summary>
    [Collection("app")]
    public class RecoveryTests
    {
        readonly RunningApp app;

        public RecoveryTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        string Files => Path.Combine(app.DataFolder, "files");

        string Current => Path.Combine(Files, "Database.sqlite");

        /// <summary>
        /// Archive number n is the file dbArchive{n}.sqlite in the files folder.
        /// </summary>
        string Archive(int number) => Path.Combine(Files, $"dbArchive{number}.sqlite");

        /// <summary>Route 101's driver logs in, so the current database is the route's, and goes back to the start page.</summary>
        void LogIn()
        {
            app.DriverLogin();
            Assert.Contains("Route 101 Downtown", app.Screen[0]);
            app.GoToStart();
        }

        void Recover() => app.Do($"tap {app.Line("[Recover Database]")}");

        /// <summary>
        /// The trailing " |" in the match keeps a name from matching as the start of a longer row
        /// label. The tap goes to the line after that row.
        /// </summary>
        void Select(string database) => app.Do($"tap {app.Line($"row: {database} |") + 1}");

        /// <summary>An archive that holds no login, only a marker of its own.</summary>
        void MakeArchive(int number)
        {
            // Opening the connection creates the archive file, so MakeArchive needs no file to
            // exist beforehand.
            using var db = new SQLiteConnection(Archive(number));
            db.Execute("create table Marker (Number integer)");
            db.Execute("insert into Marker (Number) values (?)", number);
        }

        static int Marker(string file)
        {
            using var db = new SQLiteConnection(file);
            // Reads back the number MakeArchive stored, so a test can tell which archive ended up
            // in which file after the archives shift.
            return db.ExecuteScalar<int>("select Number from Marker");
        }

        /// <summary>
        /// The screen shows a database scheduled for today as this text, in the current culture's
        /// short date format.
        /// </summary>
        static string Today => $"Scheduled Date: {DateTime.Today.ToShortDateString()}";

        [Fact]
        public void A_routes_database_finalized_from_recovery_is_archived_listed_checked_and_sent_to_support_which_keeps_it()
        {
            LogIn();
            Recover();
            Assert.Contains(app.Screen, l => l.EndsWith($". Current Database | {Today} (tap)"));
            app.Do($"tap {app.Line("[Try To Finalize]")}");
            app.SynchronizeOnLastTab();
            Assert.Contains(app.Screen, l => l.EndsWith(". Finalize completed without errors"));
            // A finalize started from recovery offers no Logout button.
            Assert.DoesNotContain(app.Screen, l => l.EndsWith(". [Logout]"));
            app.Do($"tap {app.Line("[Done]")}");
            app.Do($"tap {app.Line("[Quit]")}");
            // After Quit there is no current database file left; it is listed next as Archive
            // Database 1.
            Assert.False(File.Exists(Current));

            Recover();
            Select("Archive Database 1");
            Assert.Contains(app.Screen, l => l.EndsWith($". Archive Database 1 | {Today} (tap)"));
            app.Do($"tap {app.Line("[Check Integrity]")}");
            Assert.Equal("ok (tap)", app.Screen[app.Line("Integrity Check Results") + 1].Split(". ", 2)[1]);
            app.Do($"tap {app.Line("[Done]")}");
            app.Do($"tap {app.Line("[Send To Support]")}");
            Assert.Contains("Database sent successfully", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");

            // The last SendDatabase upload must carry the archive's bytes exactly.
            var sent = app.Store.Uploads.Last(u => u.Operation == "SendDatabase");
            Assert.Equal(File.ReadAllBytes(Archive(1)), (byte[])sent.Data);
            using var archive = new SQLiteConnection(Archive(1));
            // Archive 1 still holds route 101's driver, so the phone keeps the database it sent.
            Assert.Equal(101, archive.ExecuteScalar<int>("select Id from Driver"));
        }

        [Fact]
        public void The_integrity_check_reads_the_selected_archive_and_after_it_the_current_database_again()
        {
            LogIn();
            // An existing archive 7 is moved aside here and restored in finally.
            string kept = Archive(7) + ".kept";
            if (File.Exists(Archive(7)))
                File.Move(Archive(7), kept);
            try
            {
                // An index that names another column than the one it was built on: SQLite finds its rows missing.
                File.Copy(Current, Archive(7));
                using (var db = new SQLiteConnection(Archive(7)))
                {
                    db.Execute("create index IX_Warehouse_Check on Warehouse (Id)");
                    // writable_schema lets the next statement change the index's stored SQL in
                    // sqlite_master directly.
                    db.Execute("pragma writable_schema = on");
                    db.Execute("update sqlite_master set sql = ? where name = ?", "create index IX_Warehouse_Check on Warehouse (Description)", "IX_Warehouse_Check");
                }
                Recover();
                Select("Archive Database 7");
                app.Do($"tap {app.Line("[Check Integrity]")}");
                Assert.Contains(app.Screen, l => l.EndsWith(". row 1 missing from index IX_Warehouse_Check (tap)"));
                Assert.DoesNotContain(app.Screen, l => l.EndsWith(". ok (tap)"));
                app.Do($"tap {app.Line("[Done]")}");

                // Checking the current database right after the archive must give ok and driver
                // 101, which shows the app went back to the current database.
                Select("Current Database");
                app.Do($"tap {app.Line("[Check Integrity]")}");
                Assert.Equal("ok (tap)", app.Screen[app.Line("Integrity Check Results") + 1].Split(". ", 2)[1]);
                app.Do($"tap {app.Line("[Done]")}");
                Assert.Equal(101, App.Locator.DataAccess.GetDriver().Id);
            }
            finally
            {
                File.Delete(Archive(7));
                if (File.Exists(kept))
                    File.Move(kept, Archive(7));
            }
        }

        [Fact]
        public void Sending_the_current_database_archives_it_as_the_first_the_others_move_up_and_the_seventh_is_dropped()
        {
            LogIn();
            try
            {
                for (int number = 1; number <= 7; number++)
                {
                    // Each of archives 1 to 7 is replaced by a marker archive whose stored number
                    // matches its file number.
                    File.Delete(Archive(number));
                    MakeArchive(number);
                }
                Recover();
                app.Do($"tap {app.Line("[Send To Support]")}");
                app.Do($"tap {app.Line("[OK]")}");

                Assert.False(File.Exists(Current));
                // Archive 1 is the sent route database with today's date. Archives 2 to 7 are
                // marker archives with no schedule, so they show Unknown.
                Assert.Equal(new[] { $"row: Archive Database 1 | {Today}" }.Concat(Enumerable.Range(2, 6).Select(n => $"row: Archive Database {n} | Scheduled Date: Unknown")),
                    app.Screen.Where(l => l.Contains(". row: ")).Select(l => l.Split(". ", 2)[1]));
                // Each marker moved up by one: dbArchive2 holds 1 and dbArchive7 holds 6, so
                // marker 7 is gone.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Enumerable.Range(2, 6).Select(n => Marker(Archive(n))));
            }
            finally
            {
                // Archive 1 stays as the route database that was sent; the moved markers are
                // deleted.
                for (int number = 2; number <= 7; number++)
                    File.Delete(Archive(number));
            }
        }

        [Fact]
        public void A_send_that_fails_says_why_and_keeps_the_current_database()
        {
            LogIn();
            var webClient = (Cytatra.VendSysMobileX.Services.WebClient)App.Locator.WebClient;
            string url = webClient.Url;
            // Port 0 takes a free port from the system. Stopping the listener right away leaves
            // that port closed, so the send cannot connect.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The number of sends before the attempt; the failed send must add none.
            int sends = app.Store.Uploads.Count(u => u.Operation == "SendDatabase");
            Recover();
            // The URL changes only after Recover has opened the screen, and finally restores it so
            // later tests reach the server.
            webClient.Url = $"http://127.0.0.1:{closedPort}{MobileXApiServer.MobileXApiHost.Path}";
            try
            {
                app.Do($"tap {app.Line("[Send To Support]")}");
            }
            finally
            {
                webClient.Url = url;
            }

            Assert.StartsWith("Database send failed: ", app.Screen[1]);
            app.Do($"tap {app.Line("[OK]")}");
            Assert.Contains(app.Screen, l => l.EndsWith($". Current Database | {Today} (tap)"));
            Assert.True(File.Exists(Current));
            Assert.Equal(sends, app.Store.Uploads.Count(u => u.Operation == "SendDatabase"));
        }

        [Fact]
        public void Nothing_selected_leaves_the_buttons_off_and_a_database_without_a_login_or_a_version_cannot_be_finalized()
        {
            LogIn();
            string kept6 = Archive(6) + ".kept", kept7 = Archive(7) + ".kept";
            if (File.Exists(Archive(6)))
                File.Move(Archive(6), kept6);
            if (File.Exists(Archive(7)))
                File.Move(Archive(7), kept7);
            try
            {
                // Archive 6 holds no login. Archive 7 is a copy of the route database with
                // DBVersion cleared.
                MakeArchive(6);
                File.Copy(Current, Archive(7));
                using (var db = new SQLiteConnection(Archive(7)))
                {
                    db.Execute("update CompanyInfo set DBVersion = null");
                }
                Recover();
                Select("Current Database");
                Assert.Contains(app.Screen, l => l.EndsWith(". [Try To Finalize] (disabled)"));
                Assert.Contains(app.Screen, l => l.EndsWith(". [Send To Support] (disabled)"));

                foreach (var archive in new[] { "Archive Database 6", "Archive Database 7" })
                {
                    Select(archive);
                    app.Do($"tap {app.Line("[Try To Finalize]")}");
                    // Both archives give the same refusal, one for the missing login and one for
                    // the missing version.
                    Assert.Equal("Database cannot be finalized. Send database to VendSys and contact support.", app.Screen[1]);
                    app.Do($"tap {app.Line("[OK]")}");
                }
                app.Do($"tap {app.Line("[Exit]")}");
                // Exit leaves archive mode off, and the app is back on route 101's current
                // database.
                Assert.False(DataAccess.UseArchive);
                Assert.Equal(101, App.Locator.DataAccess.GetDriver().Id);
            }
            finally
            {
                File.Delete(Archive(6));
                File.Delete(Archive(7));
                if (File.Exists(kept6))
                    File.Move(kept6, Archive(6));
                if (File.Exists(kept7))
                    File.Move(kept7, Archive(7));
            }
        }
    }
}
