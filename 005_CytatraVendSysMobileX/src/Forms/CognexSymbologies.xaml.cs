/*
 * Shows a page with its navigation bar hidden, binds a new symbology view model, and passes page
 * size changes on to that view model.
 */
using System;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CognexSymbologies : ContentPage
{
    public CognexSymbologies()
    {
        NavigationPage.SetHasNavigationBar(this, false);
        
        InitializeComponent();
        BindingContext = new CognexSymbologiesViewModel();
    }

    private void ContentPage_SizeChanged(object sender, EventArgs e)
    {
        // Size changes are dropped unless the binding context is a ViewModel; the sender is passed
        // as null if it is not a VisualElement.
        if (BindingContext is ViewModel vm)
            vm.OnSizeChanged(sender as VisualElement);

    }
}
