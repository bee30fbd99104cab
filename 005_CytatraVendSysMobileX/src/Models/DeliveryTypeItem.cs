/*
 * Holds a delivery type's id and description, and shows the description as its text.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public class DeliveryTypeItem
    {
        #region Properties
        public int Id { get; set; }
        public string Description { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Whatever renders the object as text, such as a picker or list, shows Description; this
        /// is null until it is set.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
        #endregion
    }
}
