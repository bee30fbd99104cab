namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// One code read by the camera scanner: its position in the read, the text ("NO READ" when it
    /// failed) and the symbology's name.
    /// </summary>
    public class ScannedResult
    {
        public int Index { get; set; }
        public string ResultCode { get; set; }
        public string Symbology { get; set; }

        public ScannedResult(int index, string resultCode, string symbology)
        {
            Index = index;
            ResultCode = resultCode;
            Symbology = symbology;
        }
    }
}
