/*
 * Assigns a bill changer set to one asset for each weekday. Each day's set id is nullable, so any
 * day can have no set.
 */
namespace MobileXApiModel.Model
{
    /// <summary>
    /// This model class matches the BillChangerSchedule db table
    /// </summary>
    public class BillChangerSchedule
    {
        public int AssetId { get; set; }
        public int? MondaySetId { get; set; }
        public int? TuesdaySetId { get; set; }
        public int? WednesdaySetId { get; set; }
        public int? ThursdaySetId { get; set; }
        public int? FridaySetId { get; set; }
        public int? SaturdaySetId { get; set; }
        public int? SundaySetId { get; set; }
    }
}
