namespace Cytatra.VendSysMobileX.Droid.Helpers
{
    /// <summary>
    /// The decoders BarcodeScanner_Droid.SetConfig turns on or off in the DataWedge profile; each starts at
    /// DataWedge's own default.
    /// </summary>
    public class ZebraScannerConfig
    {
        public bool IsEAN8 { get; set; } = true;
        public bool IsEAN13 { get; set; } = true;
        public bool IsCode39 { get; set; } = true;
        public bool IsCode128 { get; set; } = true;
        public bool IsUPCA { get; set; } = true;
        public bool IsUPCE0 { get; set; } = true;
        public bool IsUPCE1 { get; set; }
        public bool IsD2of5 { get; set; }
        public bool IsI2of5 { get; set; }
        public bool IsAztec { get; set; } = true;
        public bool IsPDF417 { get; set; } = true;
        public bool IsQRCode { get; set; } = true;
    }
}
