namespace MobileXApiModel.Model
{
    /// <summary>
    /// The states a route food order (RouteFoodOrder.FoodOrderStatusId) can be in once it has left
    /// the route.
    /// </summary>
    public enum FoodOrderStatuses
    {
        Sent = 1,
        Viewed = 2,
        Confirmed = 3,
        ForceLocked = 4
    }
}
