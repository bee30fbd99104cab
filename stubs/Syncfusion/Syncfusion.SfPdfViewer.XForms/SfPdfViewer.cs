// Stand-in for Syncfusion's SfPdfViewer (Syncfusion.SfPdfViewer.XForms): a Xamarin.Forms ContentView
// that keeps the stream given to LoadDocument in InputFileStream and shows a Label naming the loaded
// document's size; Unload disposes the stream and clears both. It draws no pages.
using System.IO;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public enum PageViewMode { Continuous }

    public class SfPdfViewer : ContentView
    {
        readonly Label label = new Label();

        public SfPdfViewer()
        {
            Content = label;
        }

        public bool IsToolbarVisible { get; set; }
        public PageViewMode PageViewMode { get; set; }
        public Stream InputFileStream { get; private set; }

        public void LoadDocument(Stream stream)
        {
            InputFileStream = stream;
            label.Text = $"PDF document, {stream.Length} bytes";
        }

        public void Unload()
        {
            InputFileStream?.Dispose();
            InputFileStream = null;
            label.Text = null;
        }
    }
}
