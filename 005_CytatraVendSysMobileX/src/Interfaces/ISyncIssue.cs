/*
 * Declares a cash bag error flag and an async cash bag reselection for a restock.
 */
using System.Threading.Tasks;

namespace Cytatra.VendSysMobileX.Interfaces
{
    public interface ISyncIssue
    {
        bool CashBagError { get; set; }
        Task ReselectCashBag(int restockId);
    }
}
