/*
 * Shows a PDF passed in as bytes, keeps those bytes so the print button can send them to the print
 * service, and unloads the viewer when the page disappears. LoadPdf must run before printing,
 * because printing reads the stored bytes.
 */
#pragma warning disable CS1591

using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using Syncfusion.SfPdfViewer.XForms;

namespace Cytatra.VendSysMobileX.Forms
{
	// Learn more about making custom code visible in the Xamarin.Forms previewer
	// by visiting https://aka.ms/xamarinforms-previewer
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PdfViewerPage : ContentPage
	{
		/// <summary>
		/// Printing wraps these in a new stream instead of reusing the one given to the viewer.
		/// </summary>
		private byte[] pdfReport;

		public PdfViewerPage()
		{
			On<iOS>().SetUseSafeArea(true);
			InitializeComponent();
		}

		public void LoadPdf(byte[] pdfFile)
		{
			pdfReport = pdfFile;
			MemoryStream ms = new MemoryStream(pdfFile);
			ms.Seek(0, SeekOrigin.Begin);

			// Set the load stream for PdfDocumentView to the stream of PDF resource.
			Device.BeginInvokeOnMainThread(() => {
				pdfViewerControl.LoadDocument(ms);
			});
		}

		// add call to close pdf viewer
		protected override void OnDisappearing()
		{
			// Unload errors are only logged, so base.OnDisappearing still runs.
			try
			{
				pdfViewerControl.Unload();
			}
			catch(Exception ex)
			{
				DebugInfo.WriteErrorLine($"Error trying to close pdfViewerControl {ex.Message}");
			}
			
			base.OnDisappearing();
		}

		async void Button_Clicked(System.Object sender, System.EventArgs e)
		{
            await Navigation.PopModalAsync();
        }

		void PrintButton_Clicked(System.Object sender, System.EventArgs e)
		{
			MemoryStream ms = new MemoryStream(pdfReport);
			Depends.PrintService.Print(ms, "VendsysMobileReport.pdf");
		}

		void ContentPage_SizeChanged(object sender, EventArgs e)
		{
			// A null or non-ViewModel binding context ignores size changes.
			if (BindingContext is ViewModel vm)
			{
				vm.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
			}
		}
		
	}
}
