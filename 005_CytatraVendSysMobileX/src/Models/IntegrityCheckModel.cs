/*
 * Holds one string result of an integrity check.
 */
namespace Cytatra.VendSysMobileX.Models
{
    public class IntegrityCheckModel
    {
        public string Integrity_Check { get; set; }
    }
}
