/*
 * Code-behind for a database recovery page whose view model comes from App.Locator. The
 * constructor hides the navigation bar, turns on the iOS safe area, builds the XAML, gives the
 * view model a reference to this page and binds it. Appearing and size-change events are passed on
 * to the view model. Taps on rows toggle a single selection across the view model's DbList and
 * mirror it in SelectedDatabase.
 */
using System;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecoverDatabase : ContentPage
    {
        public RecoverDatabase()
        {
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
            #pragma warning disable 0618
            // Warning 0618 (obsolete API) is disabled from here to the end of the file.
            On<iOS>().SetUseSafeArea(true);
            InitializeComponent();
            RecoverDatabaseViewModel vm = App.Locator.RecoverDatabaseViewModel;
            vm.RecoverDatabasePage = this;
            BindingContext = vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as RecoverDatabaseViewModel).OnAppearing();
        }

        private void ContentPage_SizeChanged(object sender, EventArgs e)
        {
            var vm = BindingContext as ViewModel;

            // The cast is to the base ViewModel type, and the null-conditional call skips any
            // other binding context.
            vm?.OnSizeChanged(sender as Xamarin.Forms.VisualElement);
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Only a Grid whose binding context is a DbRecoveryModel gets past this check; any
            // other tap is ignored.
            if ((sender as Grid)?.BindingContext is Models.DbRecoveryModel &&
                (sender as Grid)?.BindingContext as Models.DbRecoveryModel != null)
            {
                var vmRD = BindingContext as RecoverDatabaseViewModel;

                if (vmRD != null)
                {
                    var selectedDbModel = (sender as Grid)?.BindingContext as Models.DbRecoveryModel;

                    // Tapping an unselected row clears every row and then selects it. Tapping the
                    // row that is already selected clears all rows and sets SelectedDatabase to
                    // null, so at most one row is ever selected.
                    if (!selectedDbModel.IsSelected)
                    {
                        foreach (var model in vmRD.DbList)
                            model.IsSelected = false;

                        selectedDbModel.IsSelected = true;
                        vmRD.SelectedDatabase = (sender as Grid)?.BindingContext as Models.DbRecoveryModel;
                    }
                    else
                    {
                        foreach (var model in vmRD.DbList)
                            model.IsSelected = false;

                        vmRD.SelectedDatabase = null;
                    }
                }
            }
        }
    }
}
