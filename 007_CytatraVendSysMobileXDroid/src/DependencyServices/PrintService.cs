/*
 * Prints a document by first copying the given stream into a file under the Personal folder. It
 * then hands a print adapter for that file to the Android print manager of the current activity.
 * During layout the adapter reports the file as one document of unknown page count. On write it
 * copies the file's bytes unchanged into the printer-supplied descriptor, so the print framework
 * receives the file as-is.
 */
using System.IO;
using Android.Content;
using Android.OS;
using Android.Print;
using Java.IO;
using Plugin.CurrentActivity;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(Cytatra.VendSysMobileX.Droid.DependencyServices.PrintService))]
namespace Cytatra.VendSysMobileX.Droid.DependencyServices
{
    class PrintService : IPrintService
    {
        public void Print(Stream inputStream, string fileName) 
        {

            // just write stream to some target folder
            if (inputStream.CanSeek) inputStream.Position = 0;
            // File.Create overwrites any existing file of the same name.
            var path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), fileName);
            
            //Write the inputstream to the file
            using (var file = System.IO.File.Create(path))
            {
                // Copies from the stream's current position; a non-seekable stream is copied from
                // wherever it already stands.
                inputStream.CopyTo(file);
            }

            //Do printing activity
            var printManager = (PrintManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.PrintService);
            var printAdapter = new CustomPrintDocumentAdapter(path);
            // The adapter reads the file only when the framework later calls OnWrite, so the file
            // must still exist then.
            printManager.Print(fileName, printAdapter, null);
        }
    }

    




    class CustomPrintDocumentAdapter : PrintDocumentAdapter
    {
        internal string  FileToPrint { get; set; }

        internal CustomPrintDocumentAdapter(string fileDesc) : base()
        {
            FileToPrint = fileDesc;
        }

        public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
        {
            if (cancellationSignal.IsCanceled)
            {
                callback.OnLayoutCancelled();
                return;
            }

            // The full file path is used as the document name given to the print framework.
            PrintDocumentInfo pdi = new PrintDocumentInfo.Builder(FileToPrint)
                .SetContentType(PrintContentType.Document).Build();


            // Passing true marks the layout as changed, so the framework asks for a fresh write.
            callback.OnLayoutFinished(pdi, true);
        }


        public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
        {
            Java.IO.InputStream input = null;
            Java.IO.OutputStream output = null;

            try
            {
                input = new FileInputStream(FileToPrint);
                output = new FileOutputStream(destination.FileDescriptor);

                byte[] buf = new byte[1024];
                int bytesRead;

                // Java's Read returns -1 at end of stream, ending the loop; the requested pages
                // are ignored and the whole file is sent.
                while ((bytesRead = input.Read(buf)) > 0)
                {
                    output.Write(buf, 0, bytesRead);
                }

                // Reports that every page was written, matching the whole-file copy above.
                callback.OnWriteFinished(new[] { PageRange.AllPages });
            }
            catch(System.Exception ex)
            {
                // On failure the print job is told the write failed.
                DebugInfo.WriteErrorLine("PrintService OnWrite error: " + ex.ToString());
                callback.OnWriteFailed(ex.Message);
            }
            finally
            {
                // Close errors are only logged, because the callback has already received the
                // result.
                try
                {
                    input?.Close();
                    output?.Close();
                }
                catch (Java.IO.IOException e)
                {
                    DebugInfo.WriteErrorLine("PrintService OnWrite error: " + e.ToString());
                    e.PrintStackTrace();
                }
            }
        }
    }

}
