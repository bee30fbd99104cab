namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// The reader a CognexCameraView scans with. MobileCamera is the phone's camera, the same
    /// reader as Camera.
    /// </summary>
    public enum ScanningDevice
    {
        NoDevice,
        USBScanner,
        Camera,
        NativeCamera,
        MobileCamera = Camera
    }
}
