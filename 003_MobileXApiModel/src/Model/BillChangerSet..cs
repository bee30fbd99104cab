namespace MobileXApiModel.Model
{
    /// <summary>
    /// This model class matches the BillChangerSet db table
    /// </summary>
    public class BillChangerSetModel
    {
        public int Id { get; set; }
        public string Description { get; set; }

    }
}
