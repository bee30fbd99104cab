using System.Collections.Generic;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    /// <summary>
    /// Page to edit an inventory transfer
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvTransferPage : ContentPage
    {
        #region Private attributes

        /// <summary>
        /// Private attribute for the viewmodel
        /// </summary>
        InvTransferViewModel vm;

        #endregion Private attributes

        #region Constructor

        /// <summary>
        /// InvTransferPage constructor
        /// </summary>
        public InvTransferPage()
        {
            this.InitializeComponent();
            this.BindingContext = this.vm = App.Locator.InvTransferViewModel;
        }

        /// <summary>
        /// Lets the page that opens this one set up the view model before the push.
        /// </summary>
        public InvTransferViewModel viewModel => this.vm;

        #endregion Constructor

        #region Event handlers

        #region Lifecycle

        /// <summary>
        /// Page Appearing event handler
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The view model is taken from the BindingContext; every handler below uses vm and
            // relies on this assignment having run.
            this.vm = this.BindingContext as InvTransferViewModel;
            // LoadData is not awaited, so the page shows before the data arrives; it reports its
            // own errors. This runs on every appearance, including the return from
            // InvTransferAddProductsPage, so the list is reloaded then.
            _ = this.vm.LoadData();
        }

        /// <summary>
        /// Back button pressed event handler
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled so the platform does not pop the page
            // itself; leaving the page is left to CancelCommand, the same path the cancel button
            // uses.
            this.vm.CancelCommand.Execute(this);
            this.vm.DisposeObjects();
            return true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        #endregion Lifecycle

        /// <summary>
        /// Header changed event handler
        /// Set this to nothing to avoid screen disturbance when new header is received
        /// </summary>
        void OnComboBoxSelectionChanged(System.Object sender, Syncfusion.XForms.ComboBox.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Button delete
        /// Deletes the selected detail line
        /// </summary>
        async void Button_Delete(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The delete icon's BindingContext is the row's InvTransferDetailItem, which is how
                // the tapped line is identified. Nothing is removed unless the view model
                // currently allows editing.
                if ((sender as BindableObject)?.BindingContext is InvTransferDetailItem itd && this.vm.AllowEdit)
                {
                    this.vm.LstInvTransferDetails.Remove(itd);

                    // Once the last line is gone the header is deleted instead of saving a
                    // document with no lines.
                    if (this.vm.LstInvTransferDetails.Count == 0)
                    {
                        await this.vm.DeleteInvTransferHeader();
                    }
                    else
                    {
                        await this.vm.Save();
                    }
                    // Clear the selection so that no removed line stays selected.
                    this.SrvListView.SelectedItems.Clear();
                }
            }
            catch (System.Exception ex)
            {
                this.UnhandledException(ex);
            }
        }
        /// <summary>
        /// Button transfer
        /// Invokes Transfer method in the ViewModel
        /// </summary>
        async void OnTransferButtonClicked(object sender, System.EventArgs e)
        {
            try
            {
                var result = await this.vm.TransferDocument();
                // The user reads what became of the transfer before the page closes.
                await this.vm.ShowOkMessageAsync(this.Title, result);

                await this.Navigation.PopAsync();
                return;
            }
            catch (System.Exception notCaughtException)
            {
                this.UnhandledException(notCaughtException);
            }
        }

        /// <summary>
        /// On cancel button clicked
        /// </summary>
        protected void OnCancelButtonClicked(object sender, System.EventArgs e)
        {
            this.vm.CancelCommand.Execute(this);
            this.vm.DisposeObjects();
        }

        /// <summary>
        /// Handler for when the print button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Handle_PrintButtonClicked(object sender, System.EventArgs e)
        {
            this.vm.PrintLabelCommand.Execute(null);
        }

        #region AddProducts

        /// <summary>
        /// AddProductButton_Clicked
        /// Opens InvTransferAddProductsPage
        /// </summary>
        async void OnAddProductButtonClicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Products can be added only while the header is not posting. The new page shares
                // this view model, so the lines it adds land in this page's list.
                if (!this.vm.SelectedHeader.Posting)
                {
                    var page = new InvTransferAddProductsPage { BindingContext = this.vm };

                    await this.Navigation.PushAsync(page, true);
                    return;
                }
            }
            catch (System.Exception)
            {
            }
        }

        #endregion AddProducts

        /// <summary>
        /// Reopens the document
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">The event arguments.</param>
        public void Reopen(object sender, Syncfusion.SfDataGrid.XForms.GridRowSizingEventArgs e)
        {
        }

        /// <summary>
        /// Listview_Focused event handler
        /// Allows editing when the document is not posted
        /// </summary>
        void ListView_Focused(System.Object sender, Xamarin.Forms.FocusEventArgs e)
        {
            try
            {
                // Editing is switched on only while the document is not posting.
                if (!this.vm.SelectedHeader.Posting)
                {
                    this.vm.AllowEdit = true;
                }
            }
            catch (System.Exception ex)
            {
                this.UnhandledException(ex);
            }
        }

        /// <summary>
        /// Handler for when the CustomStepper is Focused
        /// </summary>
        void CustomStepper_Focused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            // Any quantity entry taking focus switches editing on.
            this.vm.AllowEdit = true;
        }

        /// <summary>
        /// Line tapped event handler: selects or deselects the line
        /// </summary>
        void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            if ((sender as BindableObject)?.BindingContext is InvTransferDetailItem line)
            {
                line.IsSelected = !line.IsSelected;
            }
        }

        /// <summary>
        /// Product tapped event handler
        /// </summary>
        void OnProductDoubleTapped(object sender, System.EventArgs e)
        {
            this.vm.EditProductsCommand.Execute(null);
        }

        #endregion Event handlers

        #region Templates

        /// <summary>
        /// Builds the item template of a transfer detail line:
        /// product, package, quantity stepper and delete icon
        /// </summary>
        DataTemplate LoadDetailTemplate()
        {
            return new DataTemplate(() =>
            {
                var outerGrid = new Grid
                {
                    Padding = new Thickness(2),
                    Margin = new Thickness(0)
                };
                // Each row takes its background colour from the detail line itself.
                outerGrid.SetBinding(VisualElement.BackgroundColorProperty, new Binding("BackgroundColor"));

                var lineGrid = new Grid { RowSpacing = 0 };
                lineGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // The three star columns split the width left after the fixed 24-unit delete
                // column in the ratio 2:1:1, e.g. a 324-unit row leaves 300, giving 150, 75 and
                // 75.
                lineGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star) });
                lineGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) });
                lineGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) });
                lineGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(24) });

                var lineTap = new TapGestureRecognizer();
                // The tap handler for the whole line is attached here, under the finer recognizers
                // on the product label and delete icon.
                lineTap.Tapped += this.TapGestureRecognizer_Tapped;
                lineGrid.GestureRecognizers.Add(lineTap);

                var productLabel = new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetColumn(productLabel, 0);
                Grid.SetRow(productLabel, 0);
                productLabel.SetBinding(Label.TextProperty, new Binding("Product"));
                // Only a double tap on the product name opens product editing, so a single tap is
                // not taken as an edit request.
                var productTap = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
                productTap.Tapped += this.OnProductDoubleTapped;
                productLabel.GestureRecognizers.Add(productTap);
                lineGrid.Children.Add(productLabel);

                var packageLabel = new Label
                {
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalTextAlignment = TextAlignment.Center
                };
                Grid.SetColumn(packageLabel, 1);
                Grid.SetRow(packageLabel, 0);
                packageLabel.SetBinding(Label.TextProperty, new Binding("Package"));
                lineGrid.Children.Add(packageLabel);

                var stepper = new CustomStepper
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetColumn(stepper, 2);
                Grid.SetRow(stepper, 0);
                // The row's BindingContext is the detail line, so page-level values such as
                // AllowEdit are reached through the page as the source instead.
                stepper.SetBinding(CustomStepper.IsEnabledProperty, new Binding("BindingContext.AllowEdit", source: this));
                stepper.SetBinding(CustomStepper.TextProperty, new Binding("Qty"));
                // The lower bound comes from the view model's QuantityMinimum and is shared by all
                // rows; the upper bound is fixed at 100000.
                stepper.SetBinding(CustomStepper.MinimumProperty, new Binding("BindingContext.QuantityMinimum", source: this));
                stepper.SetValue(CustomStepper.MaximumProperty, 100000);
                stepper.TextColor = (Color)Application.Current.Resources["VendSysDark"];
                stepper.SetBinding(CustomStepper.ReturnCommandProperty, new Binding("BindingContext.EntryDone", source: this));
                // "." passes the detail line itself to EntryDone, so the command knows which row
                // finished editing.
                stepper.SetBinding(CustomStepper.ReturnCommandParameterProperty, new Binding("."));
                // Focus state is kept on the detail line, so it follows the item when the list
                // reuses row views.
                stepper.SetBinding(CustomStepper.IsEntryFocusedProperty, new Binding("IsFocused"));
                stepper.Focused += this.CustomStepper_Focused;
                lineGrid.Children.Add(stepper);

                var deleteImage = new Image
                {
                    Source = "delete2.png",
                    HorizontalOptions = LayoutOptions.Start,
                    HeightRequest = 24
                };
                Grid.SetColumn(deleteImage, 3);
                Grid.SetRow(deleteImage, 0);
                // The delete icon is shown only while editing is allowed, matching the AllowEdit
                // check in Button_Delete.
                deleteImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.AllowEdit", source: this));
                var deleteTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
                deleteTap.Tapped += this.Button_Delete;
                deleteImage.GestureRecognizers.Add(deleteTap);
                lineGrid.Children.Add(deleteImage);

                outerGrid.Children.Add(lineGrid);
                return outerGrid;
            });
        }

        #endregion Templates

        #region Private methods

        /// <summary>
        /// Handles unhandled exception
        /// </summary>
        async void UnhandledException(System.Exception ex)
        {
            // The error is logged before the message box is shown, so it is recorded even if the
            // dialog fails. As async void, this returns to the caller without waiting for the user
            // to close the dialog.
            DebugInfo.WriteErrorLine(ex.ToString());
            await App.Locator.MessageBoxService.ShowOkMessageAsync(Strings.Error, ex.Message);
        }

        #endregion Private methods
    }
}
