// Stand-in for the back-office server: the route's food orders. A food account (one with a menu)
// orders the menu's products for a delivery date; the back office keeps the orders with their
// status (FoodOrderStatuses), and an order sent from the route is Sent.
using System;
using System.Collections.Generic;
using System.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Response;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        /// <summary>Days before its delivery that an order can be placed from.</summary>
        const int FoodOrderDays = 7;

        /// <summary>
        /// The food orders that are delivered from the date on: the credential's route's, or every route's
        /// for a VendSys user (whose credential names no route).
        /// </summary>
        public RouteFoodOrderResponse GetRouteFoodOrders(Credential credential, DateTime FromDate)
        {
            var accounts = store.Accounts.Where(a => (credential?.RouteID ?? 0) == 0 || a.RouteId == credential.RouteID).ToDictionary(a => a.Id);
            return new RouteFoodOrderResponse
            {
                RouteFoodOrders = FoodOrders().Where(o => accounts.ContainsKey(o.AccountId) && o.DeliveryDate >= FromDate.Date).OrderBy(o => o.DeliveryDate).Select(o => new RouteFoodOrder
                {
                    DeliveryDate = o.DeliveryDate,
                    FoodOrder = o.Id,
                    FoodOrderStatusId = (int)o.Status,
                    FoodOrderStatusDescription = o.Status.ToString(),
                    AssetId = o.AssetId == 0 ? null : o.AssetId,
                    AssetNumber = store.Machines.FirstOrDefault(m => m.AssetId == o.AssetId)?.AssetNumber,
                    MenuId = o.MenuId,
                    Description = store.Menus.FirstOrDefault(m => m.Id == o.MenuId)?.Description,
                    EarliestFoodOrderDate = o.DeliveryDate.AddDays(-FoodOrderDays),
                    LatestFoodOrderDate = o.DeliveryDate,
                    AccountName = accounts[o.AccountId].AccountName,
                    AccountId = o.AccountId,
                }).ToArray()
            };
        }

        /// <summary>
        /// The order with its menu's products: the stored one (id 0: the one for the same delivery, if any,
        /// else a new one), each product with the quantity ordered, the account's par and its last three
        /// orders of it.
        /// </summary>
        public FoodOrderResponse GetFoodOrder(Credential credential, int Id, int MenuId, int AssetId, int AccountId, int LocationId, DateTime DeliveryDate)
        {
            var order = Id != 0 ? FoodOrders().FirstOrDefault(o => o.Id == Id)
                : FoodOrders().FirstOrDefault(o => o.AccountId == AccountId && o.LocationId == LocationId && o.AssetId == AssetId && o.DeliveryDate == DeliveryDate.Date)
                  ?? new BackOfficeFoodOrder { MenuId = MenuId, AssetId = AssetId, AccountId = AccountId, LocationId = LocationId, DeliveryDate = DeliveryDate.Date };
            if (order == null || !store.Menus.Any(m => m.Id == order.MenuId))
            {
                return new FoodOrderResponse { Response = ResponseCode.Error, ErrorMessage = order == null ? $"Food order {Id} is not known." : $"Menu {order.MenuId} is not known." };
            }
            var before = FoodOrders().Where(o => o.AccountId == order.AccountId && o.LocationId == order.LocationId && o.DeliveryDate < order.DeliveryDate).OrderByDescending(o => o.DeliveryDate).ToList();
            int? Qty(FoodOrderModel o, int productId) => o?.FoodOrderItems?.FirstOrDefault(i => i.ProductId == productId)?.OrderQty;
            return new FoodOrderResponse
            {
                FoodOrder = new FoodOrderModel
                {
                    Id = order.Id,
                    MenuId = order.MenuId,
                    AssetId = order.AssetId,
                    AccountId = order.AccountId,
                    LocationId = order.LocationId,
                    DeliveryDate = order.DeliveryDate,
                    FoodOrderItems = store.MenuProducts.Where(p => p.MenuId == order.MenuId).Select(p => new FoodOrderItemModel
                    {
                        ProductId = p.ProductId,
                        Product = store.Products.FirstOrDefault(x => x.Id == p.ProductId)?.Description,
                        Price = Price(p.ProductId),
                        Par = store.Prices.FirstOrDefault(x => x.AccountId == order.AccountId && x.ProductId == p.ProductId)?.Par,
                        OrderQty = Qty(order, p.ProductId) ?? 0,
                        DeliveryDate = order.DeliveryDate,
                        OrderDate1 = before.ElementAtOrDefault(0)?.DeliveryDate,
                        OrderDate2 = before.ElementAtOrDefault(1)?.DeliveryDate,
                        OrderDate3 = before.ElementAtOrDefault(2)?.DeliveryDate,
                        LastQty1 = Qty(before.ElementAtOrDefault(0), p.ProductId),
                        LastQty2 = Qty(before.ElementAtOrDefault(1), p.ProductId),
                        LastQty3 = Qty(before.ElementAtOrDefault(2), p.ProductId),
                    }).ToList()
                }
            };
        }

        /// <summary>
        /// Refuses an order without a quantity. Keeps the order (a new id when it has none) with the
        /// products it orders, as Sent, and answers its id.
        /// </summary>
        public IntegerResponse SaveFoodOrder(Credential credential, FoodOrderModel foodOrder)
        {
            var items = foodOrder.FoodOrderItems?.Where(i => i.OrderQty > 0).ToList() ?? new List<FoodOrderItemModel>();
            var order = foodOrder.Id == 0 ? new BackOfficeFoodOrder { Id = FoodOrders().Select(o => o.Id).DefaultIfEmpty(0).Max() + 1 } : FoodOrders().FirstOrDefault(o => o.Id == foodOrder.Id);
            if (!items.Any() || order == null)
            {
                return new IntegerResponse { Response = ResponseCode.Error, ErrorMessage = order == null ? $"Food order {foodOrder.Id} is not known." : "The food order has no items." };
            }
            if (foodOrder.Id == 0)
            {
                store.FoodOrders.Add(order);
            }
            order.MenuId = foodOrder.MenuId;
            order.AssetId = foodOrder.AssetId;
            order.AccountId = foodOrder.AccountId;
            order.LocationId = foodOrder.LocationId;
            order.DeliveryDate = foodOrder.DeliveryDate.Date;
            order.FoodOrderItems = items;
            order.Status = FoodOrderStatuses.Sent;
            Keep(credential, foodOrder);
            return new IntegerResponse { IntegerResult = order.Id };
        }

        /// <summary>The stored orders; a seeded one without a delivery date is delivered the day after the first ask.</summary>
        List<BackOfficeFoodOrder> FoodOrders()
        {
            store.FoodOrders.Where(o => o.DeliveryDate == default).ToList().ForEach(o => o.DeliveryDate = DateTime.Today.AddDays(1));
            return store.FoodOrders;
        }
    }

    /// <summary>A food order as the back office keeps it: with its status.</summary>
    public class BackOfficeFoodOrder : FoodOrderModel
    {
        public FoodOrderStatuses Status { get; set; }
    }
}
