namespace Cytatra.VendSysMobileX.Model
{
    /// <summary>
    /// Report ids the server's driver reports take (ReportParams.ReportId). 2 is also what the
    /// inventory transaction screen sends for "Stock Variance".
    /// </summary>
    public enum ReportType
    {
        CurrentServiceCardStatus = 1,
        StockCountVarianceReport = 2
    }
}
