/*
 * Shows the detail of one account and refreshes its button list each time the page appears. The
 * constructor assigns item templates for the instruction, button and contact lists, and passes the
 * page itself to the contact card loader. When the binding context becomes an AccountListItem,
 * that item stores this page. The public element properties at the end let other code reach the
 * button list, spinner, label and frame. Errors in each handler are written to the debug log
 * instead of being thrown further.
 */
using System;
using System.Threading.Tasks;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;
using ListView = Xamarin.Forms.ListView;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Cytatra.VendSysMobileX.Forms;

public partial class AccountDetailPage : ContentPage
{
    public AccountDetailPage()
    {
        InitializeComponent();
        On<iOS>().SetUseSafeArea(true);
        BindableLayout.SetItemTemplate(InstructionList, CreateInstructionLabelTemplate());
        ButtonListCollectionView.ItemTemplate = CreateOptionButtonTemplate();
        // The loader receives this page in parentValues, so each contact card it builds can refer
        // back to the page.
        ContactList.ItemTemplate = new DataTemplate(new ContactCardTemplateLoader { parentValues = new object[] { this } }.LoadDataTemplate);
    }
    
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // The refresh is not awaited, so the page is shown while the button list reloads.
        HandleItemListRefresh();
    }

    protected override void OnBindingContextChanged()
    {
        try
        {
            base.OnBindingContextChanged();

            if (BindingContext is AccountListItem item) item.Page = this;
        }
        catch (Exception ex)
        {
            DebugInfo.WriteErrorLine("AccountDetailPage OnBindingContextChanged error: " + ex.ToString());
        }
    }

    /// <summary>
    /// Because this is async void, the try/catch here is the only place its exceptions are handled.
    /// Nothing happens when the context is not an AccountListItem or its service note is visible.
    /// </summary>
    private async void HandleItemListRefresh()
    {
        try
        {
            var context = this.BindingContext;
            var list = context as AccountListItem;
            if(list != null && !list.OCSServiceNoteVisible)
            {
                ButtonListView.IsVisible = false;
                ButtonListViewActivityIndicator.IsRunning = true;
                ButtonListViewActivityIndicator.IsVisible = true;
                // The spinner shows for a fixed two seconds before the reload starts.
                await Task.Delay(2000);
                RefreshListIndicatorLabel.IsVisible = false;
                await list.Parent.RefreshListItems(false);
                ButtonListView.IsVisible = true;
                ButtonListViewActivityIndicator.IsRunning = false;
                ButtonListViewActivityIndicator.IsVisible = false;
                ButtonListFrameElement.BorderColor = (Color)Application.Current.Resources["Accent"];
                list.RaisePropertyChanged("ButtonList");
            }
            
        }
        catch (Exception ex)
        {
            DebugInfo.WriteErrorLine("AccountDetailPage HandleItemListRefresh error: " + ex.ToString());
        }
    }

    private void ContentPage_SizeChanged(object sender, EventArgs e)
    {
        try
        {
            if(BindingContext is ViewModel model)
            {
                // The sender becomes null here when it is not a VisualElement.
                model.OnSizeChanged(sender as VisualElement);
            }
        }
        catch (Exception ex)
        {
            DebugInfo.WriteErrorLine("AccountDetailPage ContentPage_SizeChanged error: " + ex.ToString());
        }
    }

    public ListView ButtonListView => this.ButtonListCollectionView;
    public ActivityIndicator ButtonListViewActivityIndicator => this.ButtonListRefreshActivityIndicator;
    public Label RefreshListIndicatorLabel => this.RefreshListLabel;
    public Frame ButtonListFrameElement => this.ButtonListFrame;
}
