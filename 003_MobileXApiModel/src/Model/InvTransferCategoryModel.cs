/*
 * Holds one category that transfers can be tagged with: a description, an active flag, a GL
 * account number and four independent boolean kind flags. Nothing here stops several flags being
 * set at once.
 */
namespace MobileXApiModel.Model
{
    public class InvTransferCategoryModel
    {
        public int Id { get ; set ; }
        public string Description { get ; set ; }
        public bool IsSalesCategory { get ; set ; }
        public bool Active { get ; set ; }
        public string GLAccountNumber { get ; set ; }
        public bool IsPurchaseCategory { get ; set ; }
        public bool IsRouteCategory { get ; set ; }
        public bool IsOtherCategory { get ; set ; }

        /// <summary>
        /// Returns Description as-is, so a list control bound to these objects shows the
        /// description text, or an empty entry when Description is null.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
