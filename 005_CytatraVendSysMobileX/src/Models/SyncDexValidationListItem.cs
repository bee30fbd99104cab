/*
 * One validation list entry: a description and its warning texts.
 */
using System.Collections.Generic;

namespace Cytatra.VendSysMobileX.Models
{
    public class SyncDexValidationListItem
    {
        public string Description { get; set; }
        public List<string> Warnings { get; set; }
        /// <summary>
        /// Joins with commas, so ["A","B"] gives "A,B". A null Warnings list makes string.Join
        /// throw.
        /// </summary>
        public string WarningsJoined => string.Join(",", Warnings);
    }
}
