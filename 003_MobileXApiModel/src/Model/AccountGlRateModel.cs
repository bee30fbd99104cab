/*
 * Maps the AccountGlRate SQLite table: a decimal rate keyed by account and InvGlCodeId, with no
 * primary key declared.
 */
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("AccountGlRate")]
    public class AccountGlRateModel
    {
        public int AccountId { get; set; }
        public int InvGlCodeId { get; set; }

        public decimal Rate { get; set; }
    }
}
