/*
 * Shows a pick list page whose data comes from the PickListViewModel held by App.Locator. Choosing
 * an entry in the items combo box asks the view model to scroll the items list to the matching
 * group. Page size changes are passed to the view model. The builders return row and group header
 * content for the items, machine and transaction lists.
 */
using Cytatra.VendSysMobileX.ViewModels;
using System;
using Xamarin.Forms;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.PlatformConfiguration;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms.Xaml;
using MobileXApiModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Cytatra.VendSysMobileX.Controls;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[XamlFilePath("Forms\\PickListPage.xaml")]
	public partial class PickListPage : ContentPage
	{
		private PickListPage pickListPage;
		private StackLayout MainStack;
		private Grid HeaderGrid;
		private SfCheckBox checkBox;
		private SfComboBox cbItems;
		private Xamarin.Forms.ListView ItemsListView;
		private Xamarin.Forms.ListView MachineListView;
		private Xamarin.Forms.ListView TransactionListView;

		public PickListPage()
		{
			InitializeComponent();


			// Keeps the content inside the iOS safe area.
			On<iOS>().SetUseSafeArea(true);

			// CbItems_SelectionChanged casts this with "as", so any other type gives null and that
			// call throws.
			BindingContext = App.Locator.PickListViewModel;

		}

		/// <summary>
		/// Passes the selected value and ItemsListView, so the view model scrolls that list to the
		/// group for the value.
		/// </summary>
		private void CbItems_SelectionChanged(object sender, Syncfusion.XForms.ComboBox.SelectionChangedEventArgs e)
		{

			(BindingContext as PickListViewModel).ScrollToItemGroup(ItemsListView, e.Value);

		}

		// Row and group header builders of the three lists.
		private object CreateItemsListGroupHeader() => CreateGroupHeaderTemplate().CreateContent();
		private object CreateItemsListCell() => new PickItemTemplate().LoadDataTemplate();
		/// <summary>
		/// Machine and transaction headers use the bold template, while the items list header uses
		/// the plain one.
		/// </summary>
		private object CreateMachineListGroupHeader() => CreateBoldGroupHeaderTemplate().CreateContent();
		private object CreateMachineListCell() => CreatePickItemTemplate().CreateContent();
		private object CreateTransactionListGroupHeader() => CreateBoldGroupHeaderTemplate().CreateContent();
		private object CreateTransactionListCell() => new TransactionChoiceTemplate().LoadDataTemplate();

		private void ContentPage_SizeChanged(object sender, EventArgs e)
		{
			// Skipped when no ViewModel is bound; a sender that is not a VisualElement arrives as
			// null.
			if (BindingContext is ViewModel vm)
				vm.OnSizeChanged(sender as VisualElement);
		}
	}
}
