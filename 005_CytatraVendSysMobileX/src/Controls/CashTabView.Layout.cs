/*
 * Builds the cash tab's view tree in code: a two-column grid of eight auto-height rows plus one
 * star row for the notes editor, wrapped in a scroll view. Controls bind by property name to the
 * BindingContext, so those names must exist there. Static helpers create the repeated labels and
 * numeric amount boxes.
 */
using System;
using Syncfusion.SfNumericTextBox.XForms;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Controls
{
    public partial class CashTabView : ContentView
    {
        /// <summary>
        /// Columns split width 40:60; the info, bills and notes rows span both columns.
        /// </summary>
        private void InitializeComponent()
        {
            Margin = new Thickness(0);
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.Fill;

            var mainGrid = new Grid { Margin = new Thickness(0) };
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(60, GridUnitType.Star) });
            for (int row = 0; row < 8; row++)
            {
                mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Service type
            var serviceTypeLabel = CreateSubHeader("ServiceTypeLabel");
            mainGrid.Children.Add(serviceTypeLabel, 0, 0);

            var servicePicker = new Picker();
            servicePicker.SetBinding(Picker.TitleProperty, "ServiceTypeLabel");
            servicePicker.SetBinding(Picker.ItemsSourceProperty, "ServiceActions");
            servicePicker.SetBinding(Picker.SelectedIndexProperty, "SelectedServiceActionIndex");
            mainGrid.Children.Add(servicePicker, 1, 0);

            // Cash bag
            var cashBagLabel = CreateSubHeader("CashBagLabel");
            cashBagLabel.HeightRequest = 49;
            cashBagLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
            mainGrid.Children.Add(cashBagLabel, 0, 1);

            var cashBagGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 0,
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            cashBagGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            AddColumns(cashBagGrid, GridLength.Star, GridLength.Auto, GridLength.Auto);

            var cashBagComboBox = new SfComboBox
            {
                HeightRequest = 40,
                DisplayMemberPath = "BagNumberString",
                IsVisible = Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS,
                Keyboard = Keyboard.Numeric,
                SelectedValuePath = "BagNumberString",
                HorizontalOptions = LayoutOptions.Fill,
                IsEditableMode = true,
                AllowFiltering = true,
                SuggestionMode = SuggestionMode.StartsWith,
                ShowSuggestionsOnFocus = true,
                ComboBoxMode = ComboBoxMode.Append,
                WatermarkColor = Color.LightGray
            };
            cashBagComboBox.SetBinding(SfComboBox.DataSourceProperty, "AvailableCashbag");
            cashBagComboBox.SetBinding(SfComboBox.TextColorProperty, "CashBagColor");
            cashBagComboBox.SetBinding(SfComboBox.SelectedItemProperty, new Binding("SelectedCashbag", BindingMode.TwoWay));
            cashBagComboBox.SetBinding(VisualElement.IsEnabledProperty, "CashBagEnabled");
            cashBagComboBox.SetBinding(SfComboBox.WatermarkProperty, "CashBagWatermark");
            cashBagComboBox.DropDownOpen += SfComboBox_DropDownOpen;
            cashBagComboBox.Focused += SfComboBoxNumericKeyboard_Focused;
            cashBagGrid.Children.Add(cashBagComboBox, 0, 0);

            var scanBagButton = new Button();
            if (Device.RuntimePlatform == Device.iOS)
            {
                scanBagButton.Margin = new Thickness(0, -2.5, 0, 0);
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                scanBagButton.Margin = new Thickness(0, -13, 0, 0);
            }
            scanBagButton.Style = GetStyle("PrimaryButton");
            scanBagButton.SetBinding(Button.CommandProperty, "ScanCashBagClicked");
            scanBagButton.SetBinding(Button.TextProperty, "ScanBagLabel");
            scanBagButton.SetBinding(VisualElement.IsEnabledProperty, "CashBagEnabled");
            scanBagButton.SetBinding(VisualElement.IsVisibleProperty, "NoScanner");
            scanBagButton.TextTransform = TextTransform.None;
            cashBagGrid.Children.Add(scanBagButton, 2, 0);

            mainGrid.Children.Add(cashBagGrid, 1, 1);

            // Info line
            var infoGrid = new Grid { HorizontalOptions = LayoutOptions.CenterAndExpand };
            AddColumns(infoGrid, GridLength.Auto, GridLength.Auto);

            var infoLabel = new Label { VerticalTextAlignment = TextAlignment.Center };
            infoLabel.SetBinding(Label.TextProperty, "InfoLabel");
            infoLabel.Style = GetStyle("ListItemSubHeader");
            infoGrid.Children.Add(infoLabel, 0, 0);

            var infoIcon = new Image
            {
                Source = "about.png",
                HeightRequest = 24,
                VerticalOptions = LayoutOptions.Center
            };
            var infoTap = new TapGestureRecognizer();
            infoTap.SetBinding(TapGestureRecognizer.CommandProperty, "InfoIconClicked");
            infoIcon.GestureRecognizers.Add(infoTap);
            infoGrid.Children.Add(infoIcon, 1, 0);

            mainGrid.Children.Add(infoGrid, 0, 2);
            Grid.SetColumnSpan(infoGrid, 2);

            // Commission
            mainGrid.Children.Add(CreateSubHeader("CommissionLabel"), 0, 3);

            var commissionGrid = CreateCoinBillGrid(LayoutOptions.EndAndExpand);
            commissionGrid.Children.Add(CreateEndAlignedSubHeader("CoinsLabel"), 0, 0);
            commissionGrid.Children.Add(CreateFullAmountBox("CoinCommission"), 1, 0);
            commissionGrid.Children.Add(CreateEndAlignedSubHeader("BillsLabel"), 2, 0);
            commissionGrid.Children.Add(CreateFullAmountBox("BillCommission"), 3, 0);
            mainGrid.Children.Add(commissionGrid, 1, 3);

            // Refunds
            mainGrid.Children.Add(CreateSubHeader("RefundsLabel"), 0, 4);

            var refundsGrid = CreateCoinBillGrid(LayoutOptions.EndAndExpand);
            refundsGrid.Children.Add(CreateEndAlignedSubHeader("CoinsLabel"), 0, 0);
            refundsGrid.Children.Add(CreateFullAmountBox("CoinRefunds"), 1, 0);
            refundsGrid.Children.Add(CreateEndAlignedSubHeader("BillsLabel"), 2, 0);
            refundsGrid.Children.Add(CreateFullAmountBox("BillRefunds"), 3, 0);
            mainGrid.Children.Add(refundsGrid, 1, 4);

            // Test vends
            mainGrid.Children.Add(CreateSubHeader("TestVendsLabel"), 0, 5);

            var testVendsGrid = CreateCoinBillGrid(LayoutOptions.EndAndExpand);
            testVendsGrid.Children.Add(CreateEndAlignedSubHeader("CoinsLabel"), 0, 0);
            var coinTestVendsBox = CreateAmountBox("CoinTestVends", LayoutOptions.FillAndExpand);
            coinTestVendsBox.MaximumNumberDecimalDigits = 2;
            testVendsGrid.Children.Add(coinTestVendsBox, 1, 0);
            testVendsGrid.Children.Add(CreateEndAlignedSubHeader("BillsLabel"), 2, 0);
            testVendsGrid.Children.Add(CreateAmountBox("BillTestVends", LayoutOptions.FillAndExpand), 3, 0);
            mainGrid.Children.Add(testVendsGrid, 1, 5);

            // Bills to recycler / change fund
            var billsGrid = new Grid { HorizontalOptions = LayoutOptions.Fill };
            AddColumns(billsGrid, GridLength.Auto, GridLength.Auto, GridLength.Star, GridLength.Auto);

            var billsToRecyclerLabel = CreateSubHeader("BillsToRecyclerLabel");
            billsToRecyclerLabel.HorizontalOptions = LayoutOptions.Start;
            billsGrid.Children.Add(billsToRecyclerLabel, 0, 0);
            billsGrid.Children.Add(CreateAmountBox("BillsIntoRecycler", LayoutOptions.StartAndExpand), 1, 0);

            var billsToChangeFundLabel = CreateSubHeader("BillsToChangeFundLabel");
            billsToChangeFundLabel.HorizontalOptions = LayoutOptions.End;
            billsGrid.Children.Add(billsToChangeFundLabel, 2, 0);
            billsGrid.Children.Add(CreateAmountBox("BillsToChangeFund", LayoutOptions.EndAndExpand), 3, 0);

            mainGrid.Children.Add(billsGrid, 0, 6);
            Grid.SetColumnSpan(billsGrid, 2);

            // Coins to changer
            mainGrid.Children.Add(CreateSubHeader("CoinsToChangerLabel"), 0, 7);

            var coinsToChangerGrid = new Grid { HorizontalOptions = LayoutOptions.End };
            AddColumns(coinsToChangerGrid, GridLength.Auto, GridLength.Auto, GridLength.Star);
            coinsToChangerGrid.Children.Add(CreateEndAlignedSubHeader("CoinsLabel"), 0, 0);
            var coinsToChangerBox = CreateAmountBox("CoinsToChanger", LayoutOptions.End);
            coinsToChangerBox.MaximumNumberDecimalDigits = 2;
            coinsToChangerGrid.Children.Add(coinsToChangerBox, 1, 0);
            mainGrid.Children.Add(coinsToChangerGrid, 1, 7);

            // Notes
            var notesGrid = new Grid { RowSpacing = 1 };
            notesGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            notesGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var notesLabel = new Label
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };
            notesLabel.SetBinding(Label.TextProperty, "NotesLabel");
            if (Device.Idiom == TargetIdiom.Phone)
            {
                notesLabel.FontSize = 16;
            }
            else if (Device.Idiom == TargetIdiom.Tablet)
            {
                notesLabel.FontSize = 20;
            }
            notesGrid.Children.Add(notesLabel, 0, 0);

            var notesEditor = new Editor
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill
            };
            notesEditor.SetBinding(Editor.TextProperty, "Notes");
            notesEditor.Focused += Editor_Focused;
            notesEditor.Unfocused += Editor_Focused;
            notesGrid.Children.Add(notesEditor, 0, 1);

            var notesFrame = new Frame
            {
                BorderColor = Color.Black,
                BackgroundColor = Color.White,
                HasShadow = false,
                Margin = new Thickness(1),
                Padding = new Thickness(0),
                Content = notesGrid
            };
            mainGrid.Children.Add(notesFrame, 0, 8);
            Grid.SetColumnSpan(notesFrame, 2);

            var scrollView = new ScrollView { Content = mainGrid };
            var rootGrid = new Grid { Margin = new Thickness(0) };
            rootGrid.Children.Add(scrollView);
            Content = rootGrid;
        }

        private static Style GetStyle(string key)
        {
            // A missing key in the application resources makes this lookup throw instead of
            // returning null.
            return (Style)Application.Current.Resources[key];
        }

        private static void AddColumns(Grid grid, params GridLength[] widths)
        {
            foreach (var width in widths)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = width });
            }
        }

        private static Grid CreateCoinBillGrid(LayoutOptions horizontalOptions)
        {
            var grid = new Grid { HorizontalOptions = horizontalOptions };
            // Columns 0 and 2 hold the coin and bill labels; 1 and 3 share the remaining width
            // between the two boxes.
            AddColumns(grid, GridLength.Auto, GridLength.Star, GridLength.Auto, GridLength.Star);
            return grid;
        }

        private static Label CreateSubHeader(string textPath)
        {
            var label = new Label { Style = GetStyle("ListItemSubHeader") };
            label.SetBinding(Label.TextProperty, textPath);
            return label;
        }

        private static Label CreateEndAlignedSubHeader(string textPath)
        {
            var label = CreateSubHeader(textPath);
            label.HorizontalTextAlignment = TextAlignment.End;
            return label;
        }

        private static SfNumericTextBox CreateAmountBox(string valuePath, LayoutOptions horizontalOptions)
        {
            var box = new SfNumericTextBox
            {
                TextAlignment = TextAlignment.End,
                EnableGroupSeparator = false,
                HorizontalOptions = horizontalOptions,
                WidthRequest = 65
            };
            box.SetBinding(SfNumericTextBox.ValueProperty, valuePath);
            // The minimum stays fixed at zero, while the maximum follows MaxDriverCashInOut on the
            // BindingContext.
            box.SetValue(SfNumericTextBox.MinimumProperty, 0d);
            box.SetBinding(SfNumericTextBox.MaximumProperty, "MaxDriverCashInOut");
            return box;
        }

        private static SfNumericTextBox CreateFullAmountBox(string valuePath)
        {
            var box = CreateAmountBox(valuePath, LayoutOptions.FillAndExpand);
            box.MaximumNumberDecimalDigits = 2;
            box.TextColor = Color.Black;
            box.BorderColor = Color.Black;
            return box;
        }
    }
}
