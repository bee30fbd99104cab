using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The route's inventory transactions that have a report (those the server knows), to print
    /// the selected one's report as the transactions screen does.
    /// </summary>
    public class PrintInventoryReportsViewModel : InventoryTransactionViewModel
    {
        public PrintInventoryReportsViewModel(IMessageBoxService msgBoxService, IDataAccess dal, IWebClient webClient)
            : base(msgBoxService, dal, webClient)
        {
            Utility.SaveMethodName($"PrintInventoryReportsViewModel: Function: {Utility.GetMethodName()}");
        }

        public IList<InventoryTransactionDisplay> InvTransferList => InventoryTransactionList.Where(t => t.CanPrint).ToList();

        public InventoryTransactionDisplay SelectedPrintItem
        {
            get => SelectedTransaction;
            set => SelectedTransaction = value;
        }
    }
}
