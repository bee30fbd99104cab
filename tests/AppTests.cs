using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AndroidHost;
using Cytatra.VendSysMobileX;
using Cytatra.VendSysMobileX.Extensions;
using Cytatra.VendSysMobileX.Services;
using Microsoft.AspNetCore.Builder;
using MobileXApiServer;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The program as the launcher runs it (one app per process), with the back-office stand-in on
    /// a free 127.0.0.1 port.
    /// </summary>
    public sealed class RunningApp : IDisposable
    {
        public readonly Host Host = new Host();
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>The server's data, which uploads change.</summary>
        public readonly BackOfficeStore Store = BackOfficeStore.LoadSeed();
        readonly WebApplication server;

        public RunningApp()
        {
            server = MobileXApiHost.Create(new[] { "--urls", "http://127.0.0.1:0" }, Store);
            server.StartAsync().Wait();
            Host.Start(DataFolder);
            ((WebClient)App.Locator.WebClient).Url = server.Urls.First() + MobileXApiHost.Path;
        }

        public IReadOnlyList<string> Screen { get; private set; }

        public IReadOnlyList<string> Do(string command) => Screen = Host.Execute(command);

        /// <summary>
        /// Shows the screen again until a line contains text: work the app starts in the background
        /// (loading warehouses and routes) doesn't hold the screen back.
        /// </summary>
        public void WaitFor(string text)
        {
            for (int i = 0; i < 50 && !Screen.Any(l => l.Contains(text)); i++)
            {
                System.Threading.Thread.Sleep(100);
                Do("show");
            }
        }

        /// <summary>
        /// The number of the first line on the screen that contains text.
        /// </summary>
        public int Line(string text) => int.Parse(Screen.First(l => l.Contains(text)).Split('.')[0]);

        /// <summary>Route 101's driver logs in at Main Warehouse with the route's PIN: the driver menu.</summary>
        public void DriverLogin()
        {
            Do($"tap {Line("[Driver Login]")}");
            WaitFor("Main Warehouse |");
            Do($"pick {Line("Picker")} Main Warehouse");
            WaitFor("Dana Reyes - Route 101 Downtown [");
            Do($"type {Line("Entry")} 1234");
            Do($"tap {Line("[Login]")}");
        }

        /// <summary>A VendSys user logs in: the login menu.</summary>
        public void VendSysLogin(string user, string password)
        {
            Do($"tap {Line("[VendSys Login]")}");
            Do($"type {Line("Entry")} {user}");
            Do($"type {Line("Entry") + 1} {password}");
            Do($"tap {Line("[Login]")}");
        }

        /// <summary>The manager logs in and picks the warehouse on the login menu's item (Warehouse, Route, Management).</summary>
        public void ManagerOnWarehouse(string menu, string warehouse = "Main Warehouse")
        {
            VendSysLogin("manager", "manager1");
            Do($"tap {Line($"[{menu}]")}");
            Do($"tap {Line("Select Warehouse") + 1}");
            Do($"tap {Line($"[{warehouse}]")}");
        }

        /// <summary>The manager logs in and picks Main Warehouse and Route 101 on the login menu's Route (or another item).</summary>
        public void ManagerOnRoute101(string menu = "Route")
        {
            ManagerOnWarehouse(menu);
            Do($"tap {Line("Select Route") + 1}");
            Do($"tap {Line("[Dana Reyes - Route 101 Downtown]")}");
        }

        /// <summary>From the synchronize screen's first tab: Next to the last, unserviced machines allowed, Synchronize.</summary>
        public void SynchronizeOnLastTab()
        {
            while (!Screen.Any(l => l.EndsWith("[Next] (disabled)")))
                Do($"tap {Line("[Next]")}");
            if (Screen.Any(l => l.EndsWith("Switch off")))
                Do($"tap {Line("Switch off")}");
            Do($"tap {Line("[Synchronize]")}");
        }

        /// <summary>
        /// Back to the start page, past a dialog left on the screen; from a menu that back doesn't
        /// leave, the way the app's pages return to it.
        /// </summary>
        public void GoToStart()
        {
            Do("show");
            for (int i = 0; i < 10 && !Screen[0].Contains("VendSys Mobile X"); i++)
            {
                if (Screen.Any(l => l.Contains("[OK]")))
                {
                    Do($"tap {Line("[OK]")}");
                }
                else if (Screen.Any(l => l.EndsWith(". [Cancel]")))
                {
                    Do("back");
                }
                else
                {
                    Xamarin.Forms.Device.InvokeOnMainThreadAsync(() => Xamarin.Forms.Application.Current.MainPage.Navigation.GoToStartPageAsync()).Wait();
                    Do("show");
                }
            }
        }

        public void Dispose()
        {
            Host.Execute("quit");
            server.DisposeAsync().AsTask().Wait();
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<RunningApp>
    {
    }

    [Collection("app")]
    public class AppTests
    {
        readonly RunningApp app;

        public AppTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        [Fact]
        public void The_start_page_opens_the_login_page()
        {
            app.Do($"tap {app.Line("[Driver Login]")}");

            Assert.Contains("== Login ==", app.Screen[0]);
            Assert.Contains(app.Screen, l => l.Contains("Enter PIN"));
            Assert.Contains(app.Screen, l => l.Contains("[Login]"));
        }

        [Fact]
        public void A_driver_logs_in_with_the_routes_PIN_and_the_route_is_in_the_apps_database()
        {
            app.Do($"tap {app.Line("[Driver Login]")}");
            app.WaitFor("Main Warehouse |");
            app.Do($"pick {app.Line("Picker")} Main Warehouse");
            app.WaitFor("Dana Reyes - Route 101 Downtown [");
            app.Do($"type {app.Line("Entry")} 9999");
            app.Do($"tap {app.Line("[Login]")}");
            Assert.Contains(app.Screen, l => l.Contains("Wrong PIN"));
            app.Do($"tap {app.Line("[OK]")}");

            app.Do($"type {app.Line("Entry")} 1234");
            app.Do($"tap {app.Line("[Login]")}");

            Assert.Contains("Route 101 Downtown", app.Screen[0]);
            Assert.Contains(app.Screen, l => l.Contains("[Service Accounts]"));
            var dal = new DataAccess(Path.Combine(app.DataFolder, "files", "Database.sqlite"), Path.Combine(app.DataFolder, "files", "photoDb.sqlite"));
            Assert.Equal(new[] { "City Library", "Harbor Office Park", "Riverside Gym", "Lakeside Daycare", "Tech Campus Commons" }, dal.GetAccounts(101).OrderBy(a => a.Id).Select(a => a.AccountName));
            dal.RefreshConnection(SqliteDbType.VendSys);
        }

        [Fact]
        public void A_VendSys_user_logs_in_to_the_login_menu_and_an_empty_password_is_caught()
        {
            app.Do($"tap {app.Line("[VendSys Login]")}");
            app.Do($"type {app.Line("Entry")} manager");
            app.Do($"tap {app.Line("[Login]")}");
            Assert.Contains("! toast: Password Field Is Empty", app.Screen);
            Assert.Contains(app.Screen, l => l.Contains("== Login =="));

            app.Do($"type {app.Line("(Password)")} manager1");
            app.Do($"tap {app.Line("[Login]")}");
            Assert.Contains(app.Screen, l => l.Contains("Morgan Hale"));

            app.Do($"tap {app.Line("[Warehouse]")}");
            app.Do($"tap {app.Line("Select Warehouse") + 1}");
            Assert.Equal(new[] { "1. [Main Warehouse]", "2. [North Depot]", "3. [Cancel]" }, app.Screen.Skip(1));
        }
    }
}
