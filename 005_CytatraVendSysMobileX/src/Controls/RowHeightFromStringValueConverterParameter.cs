namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// Row heights for RowHeightFromStringValueConverter, per idiom. Without Update*RowHeight the
    /// row keeps its default height; with it the row grows by the additional height for each line
    /// the text needs beyond the first.
    /// </summary>
    public class RowHeightFromStringValueConverterParameter
    {
        public double DefaultMobileRowHeight { get; set; }
        public double MobileMinimumRowHeight { get; set; }
        public double MobileAdditionalRowHeight { get; set; }
        public int MobileLineNumberOfCharacters { get; set; }
        public bool UpdateMobileRowHeight { get; set; }
        public double DefaultTabletRowHeight { get; set; }
        public double TabletMinimumRowHeight { get; set; }
        public double TabletAdditionalRowHeight { get; set; }
        public int TabletLineNumberOfCharacters { get; set; }
        public bool UpdateTabletRowHeight { get; set; }
    }
}
