/*
 * Holds a rate tied to an account and GL code, with a description, a type id and flags for taxable
 * and percent-of-sales basis. The class has no logic, so how Rate is applied is up to its callers.
 */
namespace Cytatra.VendsysMobileX.Model
{
    public class GLRateModel
    {
        public int AccountId
        {
            get;
            set;
        }

        public int InvGLCodeId
        {
            get;
            set;
        }

        public decimal Rate
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool IsTaxable
        {
            get;
            set;
        }

        public bool IsBasedOnPercentSales
        {
            get;
            set;
        }

        public int InvGlCodeTypeId
        {
            get;
            set;
        }
    }
}
