/*
 * Runs the app's WebClient against an API host built by MobileXApiHost.Create inside the test
 * process. xUnit's IAsyncLifetime gives each test its own host: InitializeAsync starts it and
 * builds the client, and DisposeAsync shuts it down. The tests check three things: a driver login
 * that returns a SQLite route database as bytes, a user login that depends on the password, and
 * the licence check.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Services;
using Microsoft.AspNetCore.Builder;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using MobileXApiServer;
using SQLite;
using VendSysMobile.DomainModel;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// The app's WebClient against the back-office stand-in, started in this process on a free
    /// 127.0.0.1 port. Routes, PINs and passwords are those of stubs/MobileXApiServer/seed.json.
    /// </summary>
    public class MobileXApiServerTests : IAsyncLifetime
    {
        WebApplication server;
        WebClient client;

        public async Task InitializeAsync()
        {
            // Port 0 lets the operating system pick a free port, so the real address is only known
            // once StartAsync has bound it; that is why the client is created after the start.
            server = MobileXApiHost.Create(new[] { "--urls", "http://127.0.0.1:0" });
            await server.StartAsync();
            // After start, server.Urls holds the bound address with its chosen port; First() takes
            // the one address requested, and the host's path is appended to it.
            client = new WebClient(server.Urls.First() + MobileXApiHost.Path);
        }

        public async Task DisposeAsync()
        {
            await server.DisposeAsync();
        }

        [Fact]
        public async Task A_driver_login_returns_the_route_database_and_a_wrong_PIN_is_refused()
        {
            var login = await client.DoDriverLogin(101, "1234", new DateTime(2025, 1, 6));

            Assert.Equal(ResponseCode.Success, login.Response);
            string path = Path.GetTempFileName();
            // The login carries the route database as raw bytes, and writing them to a temporary
            // file lets sqlite-net open and query them the way the app would.
            File.WriteAllBytes(path, login.database);
            using (var db = new SQLiteConnection(path))
            {
                // Ordering by Id makes the expected account names independent of the order the
                // table returns rows in.
                Assert.Equal(new[] { "City Library", "Harbor Office Park", "Riverside Gym", "Lakeside Daycare", "Tech Campus Commons" }, db.Table<AccountModel>().OrderBy(a => a.Id).ToList().Select(a => a.AccountName));
                Assert.Equal(new DateTime(2025, 1, 6), db.Table<DriverModel>().Single().ScheduleDate);
            }
            File.Delete(path);

            // The refusal should not depend on the schedule date, so today's date is used for the
            // wrong-PIN attempt.
            var wrongPin = await client.DoDriverLogin(101, "9999", DateTime.Today);
            Assert.Equal(ResponseCode.InvalidLogin, wrongPin.Response);
            Assert.False(string.IsNullOrEmpty(wrongPin.ErrorMessage));
        }

        [Fact]
        public async Task A_VendSys_user_logs_in_with_the_right_password_only()
        {
            var login = await client.VendSysDoLogin(new DoLoginRequest { Username = "manager", Password = "manager1" });

            Assert.Equal(ResponseCode.Success, login.Response);
            Assert.Equal("Morgan", login.vendsysLoginModel.UserSession.FirstName);
            Assert.NotEmpty(login.DatabaseTemplate);

            var wrongPassword = await client.VendSysDoLogin(new DoLoginRequest { Username = "manager", Password = "guess" });
            Assert.Equal(ResponseCode.InvalidLogin, wrongPassword.Response);
        }

        [Fact]
        public async Task The_licence_check_always_refuses()
        {
            var result = await client.ValidateLicenseKey("ANY-KEY");

            Assert.False(result.Validated);
            Assert.NotEqual(ResponseCode.Success, result.Response);
        }
    }
}
