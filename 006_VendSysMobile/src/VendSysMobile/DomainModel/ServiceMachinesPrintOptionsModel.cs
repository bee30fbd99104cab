/*
 * Print options chosen for servicing machines: which reports to print and which machines to skip
 * or include.
 */
namespace VendSysMobile.DomainModel
{
    public class ServiceMachinesPrintOptionsModel
    {
        /// <summary>
        /// True if any of the four print flags is set. For example, setting only
        /// PrintPickListSummary gives true, and with all four false the result is false whatever
        /// the exclusion and reprint flags hold.
        /// </summary>
        public bool PrintReports => 
            this.PrintDriverRestockReport 
            || this.PrintMachinePickList 
            || this.PrintPickListSummary 
            || this.PrintMeterOnlyServiceCards;
        public bool ExcludeMachinesWithOpenServicesToday { get; set; }
        public bool RePrintServicesAlreadyPrinted { get; set; }
        public bool DeletePendingRestocksAndGenerateNew { get; set; }
        public bool PrintDriverRestockReport { get; set; }
        public bool PrintMachinePickList { get; set; }
        public bool PrintPickListSummary { get; set; }
        public bool PrintMeterOnlyServiceCards { get; set; }
        public bool ExcludeBillChangers { get; set; }
        public bool IncludeOnlyFoodMenuMachines { get; set; }
        public bool ExcludeVendingMachines { get; set; }
        public bool ExcludeMicromarkets { get; set; }
        public bool AssignAlernateServiceRoutes { get; set; }
    }
}
