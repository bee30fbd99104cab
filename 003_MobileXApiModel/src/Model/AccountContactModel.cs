/*
 * Holds one contact person for an account, stored in the AccountContact SQLite table with Id as
 * primary key, and builds a display name from the first and last names.
 */
using System;
using SQLite;

namespace MobileXApiModel.Model
{
    [Table("AccountContact")]
    public class AccountContactModel
    {
        [PrimaryKey]
        public int Id { get; set; }

        public int AccountId { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string Role { get; set; }

        public string OfficePhone { get; set; }
        public string OfficePhoneExt { get; set; }
        public string CellPhone { get; set; }
        public string Fax { get; set; }
        public string EmailAddress { get; set; }

        /// <summary>
        /// This name is computed only, so SQLite skips it. Null parts concatenate as empty, so
        /// FirstName "Ann" with a null LastName gives "Ann " with its trailing space kept. When
        /// both are null the result is " ", which trims to empty and yields the placeholder.
        /// </summary>
        [Ignore]
        public string Name
        {
            get
            {
                var name = FirstName + " " + LastName;
                if (name.Trim() == string.Empty) name = "*no name entered*";
                return name;
            }
        }
    }
}
