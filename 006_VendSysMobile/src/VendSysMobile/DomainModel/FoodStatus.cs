/*
 * Food item states, from warehouse to truck and machine, then sold, spoiled, deleted or returned.
 */
namespace VendSysMobile.DomainModel
{
    public enum FoodStatus : int
    {
        InWarehouse = 1,
        Requisitioned = 2,
        OnTruck = 3,
        InMachine = 4,
        Sold = 5,
        Spoiled = 6,
        Deleted = 7,
        Returned = 8
    }
}
