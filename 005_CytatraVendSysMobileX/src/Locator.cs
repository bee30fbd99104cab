/*
 * Sets up the CommunityToolkit default service provider and exposes properties that hand out
 * pages, the three shared services and view models. The constructor must run first, because every
 * service property and each container-backed view model reads Ioc.Default, which has no provider
 * until then. Page properties and most view-model properties build a new object on every read,
 * passing the services each view model needs into its constructor. A few view models come from the
 * container as singletons, and AccountsViewModel is cached in a field until cleared. Whether two
 * reads share state therefore depends on which path a property takes.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Cytatra.VendSysMobileX.Forms;
using Cytatra.VendSysMobileX.Helpers;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;

namespace Cytatra.VendSysMobileX
{
    /// <summary>
    /// A service locator that helps provide dependency injection
    /// </summary>
    public class Locator
    {

        /// <summary>
        /// Registers all view models and services in one provider, which then becomes the
        /// application-wide default that the properties below resolve from.
        /// </summary>
        public Locator()
        {
            // Records the constructor's name through Utility before any registration happens, so
            // the log entry is written even if configuring the container fails.
            Utility.SaveMethodName($"Locator: Function: {Utility.GetMethodName(".ctor")}");

            // Ioc.Default accepts a provider only once and throws InvalidOperationException on a
            // second ConfigureServices call, so only one Locator may be constructed per process.
            // Every type here is added as a singleton: the container creates it on first
            // resolution and returns that same instance afterwards. The three interface
            // registrations bind IDataAccess, IWebClient and IMessageBoxService to their concrete
            // classes, and the container supplies them to any registered view model whose
            // constructor asks for them.
            Ioc.Default.ConfigureServices(
                new ServiceCollection()
                    .AddSingleton<LoginViewModel>()
                    .AddSingleton<DexTestViewModel>()
                    .AddSingleton<BarcodeTestViewModel>()
                    .AddSingleton<StartViewModel>()
                    .AddSingleton<AccountsViewModel>()
                    .AddSingleton<ServiceMachineViewModel>()
                    .AddSingleton<SynchronizeViewModel>()
                    .AddSingleton<DexSummaryViewModel>()
                    .AddSingleton<UnscheduledMachineViewModel>()
                    .AddSingleton<DriverMenuViewModel>()
                    .AddSingleton<FoodOrderViewModel>()
                    .AddSingleton<InvTransferViewModel>()
                    .AddSingleton<WarehouseTransactionsViewModel>()
                    .AddSingleton<SelectProductViewModel>()
                    .AddSingleton<ModifyRestockDetailItemViewModel>()
                    .AddSingleton<LoadingViewModel>()
                    .AddSingleton<PickListViewModel>()
                    .AddSingleton<ServiceCallViewModel>()
                    .AddSingleton<InstructionViewModel>()
                    .AddSingleton<InventoryTransactionViewModel>()
                    .AddSingleton<SalesTransactionViewModel>()
                    .AddSingleton<SignatureViewModel>()
                    .AddSingleton<InvoiceHistoryViewModel>()
                    .AddSingleton<PlanogramBuilderViewModel>()
                    .AddSingleton<PlanogramBuilderAccountViewModel>()
                    .AddSingleton<ProcessCommsDeviceNumberViewModel>()
                    .AddSingleton<PrintInventoryReportsViewModel>()
                    .AddSingleton<RecoverDatabaseViewModel>()
                    .AddSingleton<PrototypeViewModel>()
                    .AddSingleton<SelectWarehouseViewModel>()
                    .AddSingleton<VendSysLoginMenuViewModel>()
                    .AddSingleton<MessagePopupViewModel>()
                    .AddSingleton<IDataAccess, DataAccess>()
                    .AddSingleton<IWebClient, WebClient>()
                    .AddSingleton<IMessageBoxService, XamarinMessageBoxService>()
                    .BuildServiceProvider());
        }

        //***********************************************************************
        //******* VIEWS ***********************
        //***********************************************************************

        public LoginPage LoginView
        {
            // Each read of a page property constructs a new page, so the caller owns that instance
            // and no page is shared or reused by the locator.
            get
            {
                return new LoginPage();
            }
        }

        public DexTestPage DexTestView
        {
            get
            {
                return new DexTestPage();
            }
        }

        public BarcodeTestPage BarcodeTestView
        {
            get
            {
                return new BarcodeTestPage();
            }
        }

        public AccountsPage AccountsView
        {
            get
            {
                return new AccountsPage();
            }
        }

        public ServiceMachinePage ServiceMachineView
        {
            get
            {
                return new ServiceMachinePage();
            }
        }

        public SynchronizePage SynchronizeView
        {
            get
            {
                return new SynchronizePage();
            }
        }

        public PickListPage PickListView
        {
            get
            {
                return new PickListPage();
            }
        }

        public DexSummaryPage DexSummaryView
        {
            get
            {
                return new DexSummaryPage();
            }
        }

        public UnscheduledMachinePage UnscheduledMachineView
        {
            get
            {
                return new UnscheduledMachinePage();
            }
        }

        public DriverMenuPage DriverMenuView
        {
            get
            {
                return new DriverMenuPage();
            }
        }

        public InvTransferPage InvTransferView
        {
            get
            {
                return new InvTransferPage();
            }
        }

        public FoodOrderPage FoodOrderView
        {
            get
            {
                return new FoodOrderPage();
            }
        }

        public InventoryTransactionPage InventoryTransactionView
        {
            get
            {
                return new InventoryTransactionPage();
            }
        }

        public WarehouseTransactionsPage WarehouseTransactionsView
        {
            get
            {
                return new WarehouseTransactionsPage();
            }
        }

        public SelectProductPage SelectProductView
        {
            get
            {
                return new SelectProductPage();
            }
        }

        public ModifyRestockDetailItemPage ModifyRestockDetailItemView
        {
            get
            {
                return new ModifyRestockDetailItemPage();
            }
        }

        public LoadingPage LoadingView
        {
            get
            {
                return new LoadingPage();
            }
        }

        public ServiceCallsPage ServiceCallsView
        {
            get
            {
                return new ServiceCallsPage();
            }
        }

        /// <summary>
        /// Built here with no arguments on every read, unlike most view models below, which receive
        /// services through their constructors.
        /// </summary>
        public ServiceCallsViewModel ServiceCallsViewModel
        {
            get
            {
                return new ServiceCallsViewModel();
            }
        }

        public ServiceCallPage ServiceCallView
        {
            get
            {
                return new ServiceCallPage();
            }
        }

        public InstructionPage InstructionView
        {
            get
            {
                return new InstructionPage();
            }
        }

        public SalesTransactionPage SalesTransactionView
        {
            get
            {
                return new SalesTransactionPage();
            }
        }

        public SignaturePage SignatureView
        {
            get
            {
                return new SignaturePage();
            }
        }

        public InvoiceHistoryPage InvoiceHistoryView
        {
            get
            {
                return new InvoiceHistoryPage();
            }
        }

        public LearnBarcodePage LearnBarcodeView
        {
            get
            {
                return new LearnBarcodePage();
            }
        }

        public PlanogramBuilderAccountPage PlanogramBuilderAccountView
        {
            get
            {
                return new PlanogramBuilderAccountPage();
            }
        }

        public PlanogramBuilderPage PlanogramBuilderPage
        {
            get
            {
                return new PlanogramBuilderPage();
            }
        }

        public ProcessCommsDeviceNumberPage ProcessCommsDeviceNumberPage
        {
            get
            {
                return new ProcessCommsDeviceNumberPage();
            }
        }

        public PrintInventoryReportsPage PrintInventoryReportsPage
        {
            get
            {
                return new PrintInventoryReportsPage();
            }
        }
        public MicromarketInventoryPage MicromarketInventoryPage
        {
            get
            {
                return new MicromarketInventoryPage();
            }
        }

        /// <summary>
        /// The page type for this property is RecoverDatabase, not a type ending in Page, so a
        /// rename search on the Page suffix will miss it.
        /// </summary>
        public RecoverDatabase RecoverDatabasePage
        {
            get
            {
                return new RecoverDatabase();
            }
        }

        public UserLoginPage UserLoginPage
        {
            get
            {
                return new UserLoginPage();
            }
        }

        public PrototypePage PrototypePage
        {
            get
            {
                return new PrototypePage();
            }
        }

        public VendSysLoginMenuPage VendSysLoginMenuPage
        {
            get
            {
                return new VendSysLoginMenuPage();
            }
        }
        public SelectWarehousePage SelectWarehousePage
        {
            get
            {
                return new SelectWarehousePage();
            }
        }
        public PurchaseInvoicePage PurchaseInvoicePage
        {
            get
            {
                return new PurchaseInvoicePage();
            }
        }

        public ServiceMachinesPage ServiceMachinesPage
        {
            get
            {
                return new ServiceMachinesPage();
            }
        }

        /// <summary>
        /// Gets the DataAccess service via Dependency Service
        /// </summary>
        public IDataAccess DataAccess
        {
            // Resolves from the default provider on every read; because IDataAccess is registered
            // as a singleton, each read after construction yields the same DataAccess object,
            // which all view models built in this class share.
            get
            {
                return Ioc.Default.GetService<IDataAccess>();
            }
        }

        /// <summary>
        /// Gets the WebClient service via Dependency Service
        /// </summary>
        public IWebClient WebClient
        {
            // Same singleton resolution as DataAccess, so every view model that takes an
            // IWebClient receives one shared WebClient instance.
            get
            {
                return Ioc.Default.GetService<IWebClient>();
            }
        }


        /// <summary>
        /// Gets the MessageBoxService service via Dependency Service
        /// </summary>
        public IMessageBoxService MessageBoxService
        {
            // Returns the single XamarinMessageBoxService registered for IMessageBoxService, which
            // is passed as the first argument to most view-model constructors below.
            get
            {
                return Ioc.Default.GetService<IMessageBoxService>();
            }
        }

        public LoginViewModel LoginViewModel
        {
            get
            {
                // Constructed directly rather than resolved, so each read gives a new
                // LoginViewModel that is separate from the singleton the container would return
                // for the same type.
                return new LoginViewModel(MessageBoxService, WebClient, DataAccess);
            }
        }


        public DexTestViewModel DexTestViewModel
        {
            get
            {
                // Needs only the message box service; a new instance per read means no test state
                // carries over between visits.
                return new DexTestViewModel(MessageBoxService);
            }
        }


        public BarcodeTestViewModel BarcodeTestViewModel
        {
            get
            {
                // Resolved from the container, so every read after the first returns the same
                // BarcodeTestViewModel and any state it holds persists across reads.
                return Ioc.Default.GetService<BarcodeTestViewModel>();
            }
        }


        /// <summary>
        /// Gets the StartViewModel service via Dependency Service
        /// </summary>
        public StartViewModel StartViewModel
        {
            get
            {
                // Container singleton, so the same StartViewModel is returned on every read.
                return Ioc.Default.GetService<StartViewModel>();
            }
        }

        // defined as member to be able to reset. The view doesn't have to load the data again if the viewmodel is still there
        private AccountsViewModel accountsViewModel;
        /// <summary>
        /// Dropping the cached reference makes the next AccountsViewModel read build a fresh
        /// instance, which will load its data again.
        /// </summary>
        public void ClearAccountsViewModel()
        {
            accountsViewModel = null;
        }
        public AccountsViewModel AccountsViewModel
        {
            get
            {
                // Lazy creation: the first read, or the first read after ClearAccountsViewModel,
                // builds the view model; later reads return that same object.
                if (accountsViewModel == null)
                {
                    accountsViewModel = new AccountsViewModel(MessageBoxService, DataAccess);
                }

                return accountsViewModel;
            }
            // Assigned values are discarded, so the cached instance changes only through the
            // getter or ClearAccountsViewModel.
            set
            {
            }
        }

        public SynchronizeViewModel SynchronizeViewModel
        {
            get
            {
                // A new SynchronizeViewModel per read, receiving all three shared services.
                return new SynchronizeViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }


        public UnscheduledMachineViewModel UnscheduledMachineViewModel
        {
            get
            {
                return new UnscheduledMachineViewModel(MessageBoxService, DataAccess);
            }
        }

        public ServiceMachineViewModel ServiceMachineViewModel
        {
            get
            {
                return new ServiceMachineViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }

        public ServiceMachinesViewModel ServiceMachinesViewModel
        {
            get
            {
                // Not registered in the container, so this property is the only source of the view
                // model shown here; each read creates a new one with the shared services.
                return new ServiceMachinesViewModel(MessageBoxService, WebClient, DataAccess);
            }
        }

        public DexSummaryViewModel DexSummaryViewModel
        {
            get
            {
                return new DexSummaryViewModel(MessageBoxService, DataAccess);
            }
        }
        /// <summary>
        /// Gets the DriverMenuViewModel service via Dependency Service
        /// </summary>
        public DriverMenuViewModel DriverMenuViewModel
        {
            get
            {
                // Container singleton, so navigation that reads this property more than once gets
                // the same DriverMenuViewModel and its current state.
                return Ioc.Default.GetService<DriverMenuViewModel>();
            }
        }

        public FoodOrderViewModel FoodOrderViewModel
        {
            get
            {
                return new FoodOrderViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }

        public InvTransferViewModel InvTransferViewModel
        {
            get
            {
                return new InvTransferViewModel(MessageBoxService, DataAccess);
            }
        }

        public WarehouseTransactionsViewModel WarehouseTransactionsViewModel
        {
            get
            {
                // Container singleton; unlike the directly built view models around it, its state
                // survives between reads.
                return Ioc.Default.GetService<WarehouseTransactionsViewModel>();
            }
        }
        public SelectProductViewModel SelectProductViewModel
        {
            get
            {
                return new SelectProductViewModel(MessageBoxService, DataAccess);
            }
        }
        public ModifyRestockDetailItemViewModel ModifyRestockDetailItemViewModel
        {
            get
            {
                return new ModifyRestockDetailItemViewModel(MessageBoxService, DataAccess);
            }
        }


        public LoadingViewModel LoadingViewModel
        {
            get
            {
                // Container singleton, so every reader shares one LoadingViewModel.
                return Ioc.Default.GetService<LoadingViewModel>();
            }
        }

        public PickListViewModel PickListViewModel
        {
            get
            {
                // This constructor takes DataAccess before MessageBoxService, the reverse of the
                // order the other view models use here.
                return new PickListViewModel(DataAccess, MessageBoxService);
            }
        }
        public ServiceCallViewModel ServiceCallViewModel
        {
            get
            {
                return new ServiceCallViewModel(MessageBoxService, DataAccess);
            }
        }
        public InstructionViewModel InstructionViewModel
        {
            get
            {
                // Container singleton, returned unchanged on every read.
                return Ioc.Default.GetService<InstructionViewModel>();
            }
        }
        public InventoryTransactionViewModel InventoryTransactionViewModel
        {
            get
            {
                return new InventoryTransactionViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }
        public SalesTransactionViewModel SalesTransactionViewModel
        {
            get
            {
                return new SalesTransactionViewModel(MessageBoxService, DataAccess);
            }
        }
        public SignatureViewModel SignatureViewModel
        {
            get
            {
                return new SignatureViewModel(MessageBoxService);
            }
        }
        public InvoiceHistoryViewModel InvoiceHistoryViewModel
        {
            get
            {
                return new InvoiceHistoryViewModel(MessageBoxService, DataAccess);
            }
        }

        public LearnBarcodeViewModel LearnBarcodeViewModel
        {
            get
            {
                // Not registered in the container, so a new instance with all three services is
                // built on each read.
                return new LearnBarcodeViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }

        public PlanogramBuilderAccountViewModel PlanogramBuilderAccountViewModel
        {
            get
            {
                return new PlanogramBuilderAccountViewModel(MessageBoxService, DataAccess);
            }
        }

        public PlanogramBuilderViewModel PlanogramBuilderViewModel
        {
            get
            {
                return new PlanogramBuilderViewModel(MessageBoxService, DataAccess);
            }
        }

        public ProcessCommsDeviceNumberViewModel ProcessCommsDeviceNumberViewModel
        {
            get
            {
                return new ProcessCommsDeviceNumberViewModel(MessageBoxService, WebClient);
            }
        }

        public PrintInventoryReportsViewModel PrintInventoryReportsViewModel
        {
            get
            {
                return new PrintInventoryReportsViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }

        public MicromarketInventoryViewModel MicromarketInventoryViewModel
        {
            get
            {
                // Built with no services passed in, and a new instance on every read.
                return new MicromarketInventoryViewModel();
            }
        }

        public RecoverDatabaseViewModel RecoverDatabaseViewModel
        {
            get
            {
                // Also built without constructor arguments, separate from the
                // RecoverDatabaseViewModel singleton the container holds.
                return new RecoverDatabaseViewModel();
            }
        }
        public UserLoginViewModel UserLoginViewModel
        {
            get
            {
                // Receives only the message box and web client services, with a new instance per
                // read.
                return new UserLoginViewModel(MessageBoxService, WebClient);
            }
        }
        public PrototypeViewModel PrototypeViewModel
        {
            get
            {
                return new PrototypeViewModel(MessageBoxService, DataAccess, WebClient);
            }
        }
        public SelectWarehouseViewModel SelectWarehouseViewModel
        {
            get
            {
                return new SelectWarehouseViewModel(MessageBoxService, WebClient);
            }
        }
        public VendSysLoginMenuViewModel VendSysLoginMenuViewModel
        {
            get
            {
                return new VendSysLoginMenuViewModel();
            }
        }
        public MessagePopupViewModel MessagePopupViewModel
        {
            get
            {
                // Container singleton, so every reader shares one MessagePopupViewModel and sees
                // the same popup state.
                return Ioc.Default.GetService<MessagePopupViewModel>();
            }
        }
        public PurchaseInvoiceViewModel PurchaseInvoiceViewModel
        {
            get
            {
                // Built with no arguments on each read and not registered in the container.
                return new PurchaseInvoiceViewModel();
            }
        }
    }
}
