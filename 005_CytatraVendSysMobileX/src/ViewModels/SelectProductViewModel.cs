/*
 * Offers a product list that the picker narrows by search text and product group, and hands the
 * chosen product to whoever awaits Session.ProductSelectedTask. Every constructor chains into the
 * one taking a list, which loads the full product list (or takes the given one) and the group list
 * with an "All" entry at index 0. The account and OCS constructors then cut that list down once.
 * FilteredProducts is recomputed on each read from the current text and group index, and their
 * setters raise its change so the view reads it again. Back and OK both pop the modal page before
 * completing the task, Back with null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using MobileXApiModel.Model;
using VendSysMobile.DomainModel;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.ViewModels
{
    /// <summary>
    /// The product picker: a product list filtered by text and product group. The chosen product,
    /// or null for Back, completes Session.ProductSelectedTask.
    /// </summary>
    public class SelectProductViewModel : ViewModel
    {
        /// <summary>
        /// Picks the constructor overload that narrows the list to the warehouse's OCS products.
        /// </summary>
        public enum FilterType
        {
            CanBeOCS
        }

        private readonly IDataAccess dal;
        /// <summary>
        /// The candidate list, set by the constructors; FilteredProducts narrows it on each read
        /// without changing it.
        /// </summary>
        private List<ProductWithPackageModel> products;
        private string productFilter;
        private int selectedProductGroupIndex;
        private ProductWithPackageModel selectedProduct;

        /// <summary>
        /// The cast picks the list overload, since a bare null would match both the account and the
        /// list overloads; a null list means every product from the data access.
        /// </summary>
        public SelectProductViewModel(IMessageBoxService msgBoxService, IDataAccess dal)
            : this(msgBoxService, dal, (List<ProductWithPackageModel>)null)
        {
        }

        /// <summary>
        /// An account that restricts its product list offers only its own products.
        /// </summary>
        public SelectProductViewModel(IMessageBoxService msgBoxService, IDataAccess dal, AccountModel account)
            : this(msgBoxService, dal, account, null)
        {
        }

        /// <summary>
        /// With no location, the account's prices are read with location id 0.
        /// </summary>
        public SelectProductViewModel(IMessageBoxService msgBoxService, IDataAccess dal, AccountModel account, LocationModel location)
            : this(msgBoxService, dal, (List<ProductWithPackageModel>)null)
        {
            if (account.RestrictProductList)
            {
                var accountProducts = dal.GetAccountPriceProductModel(account.Id, location?.Id ?? 0);
                // Keeps a product only when the account's list has an entry whose ProductId is its
                // Id, in the full list's order; e.g., products 1, 2 and 3 against entries for 2
                // and 5 leave only product 2.
                products = products.Where(p => accountProducts.Any(a => a.ProductId == p.Id)).ToList();
            }
        }

        /// <summary>
        /// CanBeOCS offers the products the warehouse has for OCS; a productGroupId above 0 keeps
        /// only that group.
        /// </summary>
        public SelectProductViewModel(IMessageBoxService msgBoxService, IDataAccess dal, FilterType filterType, int productGroupId)
            : this(msgBoxService, dal, (List<ProductWithPackageModel>)null)
        {
            // Made into a list once, so the filter below does not query the warehouse again for
            // each product.
            var ocsProductIds = dal.GetWarehouseOCSProducts().Select(w => w.ProductId).ToList();
            // A productGroupId of 0 or below keeps every group; e.g., 7 keeps only the OCS
            // products whose ProductGroupId is 7.
            products = products.Where(p => ocsProductIds.Contains(p.Id) && (productGroupId <= 0 || p.ProductGroupId == productGroupId)).ToList();
        }

        /// <summary>
        /// Offers the given products; null offers every product, with its packages only while
        /// Session.SelectProductIncludePackages is set.
        /// </summary>
        public SelectProductViewModel(IMessageBoxService msgBoxService, IDataAccess dal, List<ProductWithPackageModel> products)
            : base(msgBoxService)
        {
            Utility.SaveMethodName($"SelectProductViewModel: Function: {Utility.GetMethodName(".ctor")}");
            this.dal = dal;
            try
            {
                // Rows with a nonzero ProductPackageId are packages and are dropped unless the
                // session asks for them; the rest sort by description. A given list is used as it
                // is, unsorted.
                this.products = products ?? dal.GetProductsWithPackage().Where(p => Session.SelectProductIncludePackages || p.ProductPackageId == 0).OrderBy(p => p.Description).ToList();
                // The "All" entry sits at index 0, which FilteredProducts reads as no group
                // filter; the real groups follow sorted by description, so a picker index maps
                // straight into this list.
                ProductGroups = new[] { new ProductGroupModel { Description = "All" } }.Concat(dal.GetProductGroups().OrderBy(g => g.Description)).ToList();
            }
            catch (Exception ex)
            {
                // On failure the picker still opens, with the list already set or an empty one and
                // no groups, so FilteredProducts never reads a null list.
                this.products = this.products ?? new List<ProductWithPackageModel>();
                ProductGroups = new List<ProductGroupModel>();
                HandleException(ex, nameof(SelectProductViewModel));
            }
            BackButtonClicked = new Command(async () => await Close(null));
            // OK passes the product selected at the moment of the tap; Back always passes null.
            OkButtonClicked = new Command(async () => await Close(SelectedProduct));
        }

        public bool ShowButtons { get; set; } = true;
        public bool ProductFilterVisible => true;
        public string ProductFilterLabel => Strings.SearchLabel;
        public string SearchProductsLabel => "Description or number";
        public string ProductGroupFilterLabel => "Group";
        public string BackLabel => Strings.Back;
        public string OkLabel => Strings.OK;
        public string ProductLabel => SelectedProduct == null ? "" : $"{SelectedProduct.Description} {SelectedProduct.Package}";
        public List<ProductGroupModel> ProductGroups { get; }
        public ICommand BackButtonClicked { get; }
        public ICommand OkButtonClicked { get; }
        public bool OkButtonEnabled => SelectedProduct != null;

        public string ProductFilter
        {
            get => productFilter;
            set
            {
                productFilter = value;
                RaisePropertyChanged(nameof(ProductFilter));
                // Raising FilteredProducts makes the bound list run its getter again with the new
                // text.
                RaisePropertyChanged(nameof(FilteredProducts));
            }
        }

        /// <summary>
        /// Index 0 is every group.
        /// </summary>
        public int SelectedProductGroupIndex
        {
            get => selectedProductGroupIndex;
            set
            {
                selectedProductGroupIndex = value;
                RaisePropertyChanged(nameof(SelectedProductGroupIndex));
                RaisePropertyChanged(nameof(FilteredProducts));
            }
        }

        public List<ProductWithPackageModel> FilteredProducts
        {
            get
            {
                // Index 0, or an index past the list (as with no groups loaded), means every
                // group; otherwise index 3 filters on ProductGroups[3].Id.
                var groupId = SelectedProductGroupIndex > 0 && SelectedProductGroupIndex < ProductGroups.Count ? ProductGroups[SelectedProductGroupIndex].Id : 0;
                // The text matches anywhere in the description or the number, ignoring case; e.g.,
                // "cola" matches "Diet Cola" and a number "COLA12". A null description or number
                // counts as empty text.
                return products.Where(p => (groupId == 0 || p.ProductGroupId == groupId)
                    && (string.IsNullOrEmpty(ProductFilter)
                        || (p.Description ?? "").IndexOf(ProductFilter, StringComparison.OrdinalIgnoreCase) >= 0
                        || (p.Number ?? "").IndexOf(ProductFilter, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            }
        }

        public ProductWithPackageModel SelectedProduct
        {
            get => selectedProduct;
            set
            {
                selectedProduct = value;
                RaisePropertyChanged(nameof(SelectedProduct));
                // The label and the OK button's enabled state both depend on the selection, so
                // they are raised with it.
                RaisePropertyChanged(nameof(ProductLabel));
                RaisePropertyChanged(nameof(OkButtonEnabled));
            }
        }

        public bool IsRefreshing { get; set; }

        private async System.Threading.Tasks.Task Close(ProductWithPackageModel product)
        {
            Utility.SaveMethodName($"SelectProductViewModel: Function: {Utility.GetMethodName()}");
            try
            {
                // The modal is popped before the task completes, so the awaiting caller resumes
                // with the picker already off the stack.
                await Nav.PopModalAsync(true);
                // With no task set nothing is reported, and a task already completed keeps its
                // first result.
                Session.ProductSelectedTask?.TrySetResult(product);
            }
            catch (Exception ex)
            {
                // A failed pop skips completing the task, leaving the caller waiting.
                await HandleExceptionAsync(ex, nameof(Close));
            }
        }
    }
}
