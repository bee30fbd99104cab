// Stand-in for Syncfusion's SfImageEditor (Syncfusion.SfImageEditor.XForms): a Xamarin.Forms Image
// showing Source (the Image's own property). It has no editing tools, so Save() hands the source
// image, unchanged, to the ImageSaving handlers as a stream (from a stream or file image source); there
// is no device picture folder to save to afterwards. EnableZooming and PanningMode are kept only.
using System;
using System.IO;
using System.Threading;
using Xamarin.Forms;

namespace Syncfusion.SfImageEditor.XForms
{
    public enum PanningMode { SingleFinger }

    public class ImageSavingEventArgs : EventArgs
    {
        internal ImageSavingEventArgs(Stream stream) { Stream = stream; }

        public Stream Stream { get; }
        public bool Cancel { get; set; }
    }

    public class SfImageEditor : Image
    {
        public bool EnableZooming { get; set; }
        public PanningMode PanningMode { get; set; }

        public event EventHandler<ImageSavingEventArgs> ImageSaving;

        public void Save()
        {
            var stream = Source is StreamImageSource source ? source.Stream(CancellationToken.None).GetAwaiter().GetResult()
                : Source is FileImageSource file ? File.OpenRead(file.File) : null;
            ImageSaving?.Invoke(this, new ImageSavingEventArgs(stream));
        }
    }
}
