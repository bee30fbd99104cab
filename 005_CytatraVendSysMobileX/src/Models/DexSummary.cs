/*
 * Bundles a DEX audit with the restock it belongs to and a TaskCompletionSource. Whoever awaits
 * that source's Task gets back a pair: a flag and a list of DexValidationModel entries.
 * ValidationFailed is not set by the constructor, so it starts false.
 */
using Cytatra.VendSysMobileX.Dex;
using Cytatra.VendSysMobileX.Helpers;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Models
{
    public class DexSummary
    {
        public DEXAudit Audit { get; set; }
        public RestockModel Restock { get; set; }
        public bool ValidationFailed { get; set; }
        public TaskCompletionSource<Tuple<bool, List<DexValidationModel>>> CompletionTask { get; set; }

        /// <summary>
        /// The constructor stores the three references as given, without copying or checking them,
        /// so null arguments are kept as null.
        /// </summary>
        public DexSummary(DEXAudit audit, RestockModel restock, TaskCompletionSource<Tuple<bool, List<DexValidationModel>>> completionTask)
        {
            Utility.SaveMethodName($"DexSummary: Function: {Utility.GetMethodName()}");
            Audit = audit;
            Restock = restock;
            CompletionTask = completionTask;
        }
    }
}
