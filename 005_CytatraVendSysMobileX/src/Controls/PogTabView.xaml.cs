/*
 * Forwards double taps on the par and price areas to ServiceMachineViewModel commands, passing the
 * model's current POGViewDetail. The model is captured when the binding context changes, so taps
 * before binding, or with no POGViewDetail, do nothing.
 */
using System;
using Xamarin.Forms;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms.Xaml;
using Cytatra.VendSysMobileX.Model;

namespace Cytatra.VendSysMobileX.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PogTabView : ContentView
	{
		/// <summary>
		/// Stays null until a ServiceMachineViewModel is bound; a later context of another type
		/// keeps the old model.
		/// </summary>
		ServiceMachineViewModel parentModel = null;

		public PogTabView ()
		{
			InitializeComponent ();

			this.BindingContextChanged += ViewBindingContextChanged;
		}

        protected void ViewBindingContextChanged(object sender, EventArgs e)
        {
            // Errors are logged and swallowed, not rethrown from the event.
            try 
			{
                //Find the parent model
                if (this.BindingContext != null && this.BindingContext is ServiceMachineViewModel)
                    parentModel = this.BindingContext as ServiceMachineViewModel;                
			}
			catch(Exception ex)
			{
				DebugInfo.WriteErrorLine("PogTabView ViewBindingContextChanged error: " + ex.ToString(), false);
			}
        }

		public StackLayout POGViewMatrix 
		{
			get
			{
				return POGViewMatrixLayout;
			}
		}

		protected void OnParDoubleTapped(object sender, EventArgs e)
		{
			if(parentModel != null && parentModel.POGViewDetail != null)
			{            
				// POGViewDetail is read again when the posted action runs, not at tap time.
				Device.BeginInvokeOnMainThread(() =>
				{
					parentModel.ParDoubleTapped.Execute(parentModel.POGViewDetail);
				});
			}
		}

		protected void OnPriceDoubleTapped(object sender, EventArgs e)
		{
			if(parentModel != null && parentModel.POGViewDetail != null)
			{            
				Device.BeginInvokeOnMainThread(() =>
				{
					parentModel.PriceDoubleTapped.Execute(parentModel.POGViewDetail);
				});
			}
		}
	}
}
