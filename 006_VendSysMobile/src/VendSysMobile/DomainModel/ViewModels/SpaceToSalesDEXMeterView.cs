namespace VendSysMobile.DomainModel.ViewModels
{
    /// <summary>
    /// Holds the result from any joining that had its beginning
    /// at sales method on the repot SpaceToSales
    /// </summary>
    public class SpaceToSalesDEXMeterView
    {
        /// <summary>
        /// StsSelections is text. Both meters below may be null.
        /// </summary>
        public string StsSelections
        {
            get;
            set;
        }

        public int? CurrDexMeter
        {
            get;
            set;
        }

        public int? LastDexMeter
        {
            get;
            set;
        }

        /// <summary>
        /// Stored separately rather than computed from the two meters here.
        /// </summary>
        public int MeterDifferences
        {
            get;
            set;
        }

        public int ProductId
        {
            get;
            set;
        }
    }
}
