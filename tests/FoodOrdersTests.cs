/*
 * Walks route 101's driver through a new food order in the shared running app, then checks what
 * the server and the app's database hold. It also opens Food Orders through a manager's route
 * choice. The app's WebClient, which RunningApp points at the local server, is called directly to
 * read the sent order back.
 */
using System;
using System.IO;
using System.Linq;
using Cytatra.VendSysMobileX;
using Cytatra.VendsysMobileX.Model;
using MobileXApiModel.Model;
using SQLite;
using Xunit;

namespace VendSysMobileX.Tests
{
    /// <summary>
    /// Food orders as a driver of Route 101 and a VendSys user reach them: the route's orders, and a
    /// new order for a food account's location.
    /// </summary>
    [Collection("app")]
    public class FoodOrdersTests
    {
        readonly RunningApp app;

        public FoodOrdersTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        [Fact]
        public void A_driver_orders_two_items_for_a_food_account_and_the_order_lists_as_sent_after_an_empty_one_is_refused()
        {
            app.DriverLogin();
            app.Do($"tap {app.Line("[Food Orders]")}");
            // The route's existing order is listed before any new order is made.
            Assert.Contains(app.Screen, l => l.EndsWith(". Kids Snacks | Confirmed (tap)"));

            app.Do($"tap {app.Line("[New Order]")}");
            // Only the two food accounts are offered; each name is the text between row: and the
            // first bar.
            Assert.Equal(new[] { "City Library", "Lakeside Daycare" }, app.Screen.Where(l => l.Contains(". row: ")).Select(l => l.Split("row: ")[1].Split(" |")[0]));
            app.Do($"tap {app.Line("row: City Library")}");
            // OK stays disabled until a location is picked.
            Assert.Contains(app.Screen, l => l.EndsWith("[OK] (disabled)"));
            app.Do($"tap {app.Line("row: Lobby")}");
            app.Do($"tap {app.Line("[OK]")}");
            app.Do($"tap {app.Line("[Save]")}");
            Assert.Contains("The food order has no items.", app.Screen);
            app.Do($"tap {app.Line("[OK]")}");

            // An item's quantity entry is two lines below its name and its plus control is three
            // lines below, so one tap gives Fruit Cup a quantity of 1.
            app.Do($"type {app.Line("Turkey Sandwich") + 2} 2");
            app.Do($"tap {app.Line("Fruit Cup") + 3}");
            app.Do($"tap {app.Line("[Save]")}");

            string today = DateTime.Today.Day.ToString();
            // The line three above the new order's row holds its delivery day; on the 7th of the
            // month, for example, it reads 7.
            Assert.Equal(today, app.Screen[app.Line(". Weekday Lunch | Sent (tap)") - 3].Split(". ")[1]);
            var sent = App.Locator.WebClient.GetRouteFoodOrders(DateTime.Today).Result.RouteFoodOrders.Single(o => o.DeliveryDate == DateTime.Today);
            Assert.Equal((1001, (int)FoodOrderStatuses.Sent), (sent.AccountId.Value, sent.FoodOrderStatusId.Value));
            var order = App.Locator.WebClient.GetFoodOrder(sent.FoodOrder.Value, 0, 0, 0, 0, DateTime.Today).Result.FoodOrder;
            // Every item of the order is sent, including the untouched Garden Salad with a
            // quantity of 0.
            Assert.Equal(new[] { "Turkey Sandwich 2", "Garden Salad 0", "Fruit Cup 1" }, order.FoodOrderItems.Select(i => $"{i.Product} {i.OrderQty}"));
            using var db = new SQLiteConnection(Path.Combine(app.DataFolder, "files", "Database.sqlite"));
            // The app keeps the sent order's id in its own database.
            Assert.Contains(db.Table<FoodOrderIdModel>().ToList(), i => i.FoodOrderId == sent.FoodOrder);
        }

        [Fact]
        public void On_the_login_menus_route_Food_Orders_downloads_the_route_and_opens_at_the_first_tap()
        {
            app.ManagerOnRoute101();
            app.Do($"tap {app.Line("[Food Orders]")}");

            Assert.Equal("== Food Orders ==", app.Screen[0]);
            Assert.Contains(app.Screen, l => l.EndsWith(". Kids Snacks | Confirmed (tap)"));
        }
    }
}
