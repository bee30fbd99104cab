using MobileXApiModel.Model;
using SQLite;
using Cytatra.VendSysMobileX.Models;
using Cytatra.VendSysMobileX.ViewModels;
using Cytatra.VendsysMobileX.Model;
using System;
using System.Collections.Generic;
using VendSysMobile.DomainModel;
using VendSysMobile.DomainModel.ViewModels;
using Xamarin.Forms;
using MobileXApiModel.Model.Technician;
using System.Collections.ObjectModel;

namespace Cytatra.VendSysMobileX.Services
{
    /// <summary>
    /// Every method here takes or returns plain values and model types and has no parameter for a
    /// connection, so the implementation chooses which database to use. Only the transaction and
    /// connection members let the caller pick one, through SqliteDbType.
    /// </summary>
    public interface IDataAccess
    {
        List<AccountModel> GetAccounts(int? routeId = null);
        List<AccountModel> GetAccountsForPlanogramBuilder();
        List<AccountModel> GetScheduledAccounts();
        List<AccountModel> LoadAccounts();
        List<RestockModel> GetMachinesOnAccount(int accountId, bool showAll);
        List<RestockModel> GetMachinesOnAccountAndRouteId(int accountId, int routeId);
        /// <summary>
        /// Both identifiers are nullable, so either one can be passed as null.
        /// </summary>
        List<RestockModel> GetRestocksByAssetIdOrRestockId(int? assetId, int? restockId);
        List<RestockModel> GetRestocksByBarcode(string assetNumberBarcode);
        List<RestockModel> GetRestockByThirdPartyAssetNumber(string thirdPartyAssetNumber);
        AccountModel GetAccountById(int accountId);

        string GetAccountName(int accountId);
        /// <summary>
        /// Queries Database RestockDetail table which holds a list product vended or missed based on the assetId or restockId
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="restockId"></param>
        /// <returns></returns>
        List<RestockDetailModel> GetRestockDetails(int assetId, int? restockId);
        /// <summary>
        /// This overload returns view rows and takes six flags that shape the result. restockId
        /// stays nullable as in the model overload above, so callers can pass null to mean no
        /// specific restock.
        /// </summary>
        List<RestockDetailView> GetRestockDetails(int assetId, int? restockId, bool showOrders, bool showIngredientsOnly, bool hasSpaceToSales, bool isNonBarcodedFood, bool isMicromarket, bool isBillChanger);
        /// <summary>
        /// Retrieving of Cash Bag by cashbagid
        /// </summary>
        /// <param name="cashBagId"></param>
        /// <returns></returns>
        CashBagModel GetCashBagById(int cashBagId);
        /// <summary>
        /// Retrieving of Cash Bag by the given bag number
        /// </summary>
        /// <param name="bagNumber"></param>
        /// <returns></returns>
        CashBagModel GetCashBagByNumber(string bagNumber);
        /// <summary>
        /// Retrieving of Cash Bag by the given barcode
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        CashBagModel GetCashBagByBarcode(string barcode);
        /// <summary>
        /// Retrieving of Cash bag Information
        /// </summary>
        /// <param name="cashBagId"></param>
        /// <returns></returns>
        string GetAssignedCashBagInfo(int cashBagId);


        List<CashBagModel> GetAvailableCashBags(int restockId);
        void RefreshAvailableCashBagsForRestock(List<CashBagModel> availableServerCashBags, int restockCashBagId);
        DateTime? GetScheduleDate();
        DriverModel GetDriver();

        int GetEnteredRestocksCount();
        int GetScheduledRestocksCount();


        bool HasSKUProducts(RestockModel restock, List<RestockDetailView> restockDetail);

        /// <summary>
        /// Updates restockModel and restockdetails
        /// </summary>
        /// <param name="restockModel"></param>
        /// <param name="details">null updates the restock alone</param>
        /// <returns></returns>
        void UpdateRestock(RestockModel restockModel, List<RestockDetailView> details = null);
        /// <summary>
        /// Updates RestockDetails
        /// </summary>
        /// <param name="details"></param>
        void UpdateRestockDetails(List<RestockDetailView> details);
        void UpdateRestockDetailsPrices(List<RestockDetailView> details);
        List<DexMetersModel> GetDEXMetersByRestockId(int restockId);
        /// <summary>
        /// Update and Insert take the same arguments. Callers decide between them, so a selection
        /// already stored for the restock goes through UpdateDEXMeter, not through a second insert.
        /// </summary>
        void UpdateDEXMeter(string selection, int restockId, decimal price, int vendMeter, decimal valueVended);
        void InsertDEXMeter(string selection, int restockId, decimal price, int vendMeter, decimal valueVended);
        void DeleteDEXMetersByRestockId(int restockId);
        void ClearCashBagId(int restockId);
        IList<ProductBarcodeModel> GetProductBarcodes();
        IList<ProductBarcodeModel> GetModifiedBarcodes();
        /// <summary>
        /// Clears all Errors saved based on Restock Id
        /// </summary>
        /// <param name="restockId"></param>
        void ClearDEXValidationsByRestockId(int restockId);
        /// <summary>
        /// Clears all Errors based on restock id
        /// </summary>
        /// <param name="restockId"></param>
        void ClearDEXValidations(int restockId, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors);
        /// <summary>
        /// Saves all Errors found in the domain model of DEXValidationModel
        /// </summary>
        /// <param name="restockId"></param>
        /// <param name="errors"></param>
        void SaveDEXValidations(int restockId, List<DexValidationModel> errors, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors);
        /// <summary>
        /// A call with only restockId and errors binds to this overload, not to the one above. C#
        /// prefers the candidate that needs no default argument filled in. Callers that want the
        /// Errors type explicitly must pass it by name or position.
        /// </summary>
        void SaveDEXValidations(int restockId, List<DexValidationModel> errors);
        void InsertDEXValidation(int restockId, string laneCode, string validationMessage, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors);
        void DeleteDEXValidation(int restockId, string message, DexValidationMessageType dexValidationMessageType = DexValidationMessageType.Errors);
        void DeleteDetailsWithIsDeletedLane(int restockId);
        RestockModel GetNextVisit(int assetId, int visitNumber);
        void UpdateRestockForFoodMachine(RestockModel restockModel, List<RestockDetailView> restockDetails, List<FoodProductScanView> scanList, List<FoodProductFillView> fillList);
        void InsertRestockDetail(RestockDetailView detail, int restockId);
        void UpdateFillFoodProduct(int id, int foodStatusId, int trayNumber, int restockId, DateTime? fillDate, int productIndex, int modified, int assetId);
        List<AccountContactModel> GetAccountContacts(int accountId);


        IList<ProductPackageModel> GetProductPackages();


        List<TaxCodeModel> GetTaxCodes();


        List<TaxRateModel> GetTaxRates();
        void SaveWarehouses(IEnumerable<Warehouse> warehouses);
        List<WarehouseProductModel> GetWarehouseProducts();
        List<WarehouseProductModel> GetWarehouseFoodProducts();
        List<WarehouseProductModel> GetWarehouseOCSProducts();
        void SaveFoodOrderId(FoodOrderIdModel foodOrderIdModel);
        void DeleteFoodOrderId(int foodOrderId);
        List<FoodOrderIdModel> GetFoodOrderIds();
        void UpdateScanFoodProduct(int id, int foodStatusId, int? trayNumber, int restockId, DateTime? fillDate, int modified);
        List<FoodProductModel> GetFoodProductsInMachine(int assetId);
        void DeleteSavedTransactions();
        void DeleteSavedServiceCalls();
        void DeleteSavedDeliveryInstructions();
        void ClearAllModifiedFoodProducts();
        void ClearDatabaseForPartialSync();
        /// <summary>
        /// This is for Syncing Service
        /// </summary>
        /// <returns></returns>
        List<UnservicedMachineModel> GetUnservicedMachines();
        List<FoodProductView> GetModifiedFoodProducts(int restockId);
        List<DexValidationModel> GetDexValidationsByRestockId(int restockId);
        List<DexValidationModel> GetDistinctRestockIdsFromDEXValidation();
        List<RestockModel> GetEnteredRestocks();
        List<RestockModel> GetSyncedRestocks();
        List<InvTransferCategoryModel> GetInvTransferCategory();
        List<InvTransferCategoryModel> GetSalesTransferCategory();
        void UpdateInvTransferId(int oldId, int newId);
        void UpdateInvoiceNumberFromServer(int invTransferId, string invoiceNumber);
        void SetInvTransferSyncingTimedOut(int invtransferId);
        void UpdateInvTransferIsNew(bool isNew, int id);
        /// <summary>
        /// oldId and newId apply to local rows created before the server assigned an id. The same
        /// oldId/newId form appears in UpdateInvTransferId and UpdateServiceCallId.
        /// </summary>
        void UpdateRestockId(int oldId, int newId);
        List<SynchronizeCashView> GetEnteredRefundCommissionTestVend();
        List<AccountDeliveryInstructionView> GetModifiedAccountDeliveryInstructions();
        List<CashBagModel> GetAssignedCashBagNumbers();
        SyncModel GetSynchronizeData();
        /// <summary>
        /// serviceCount is an out parameter, so it is always assigned when the method returns
        /// normally. restockId is nullable, so callers may omit a specific restock by passing null.
        /// </summary>
        string GetSyncXml(int? restockId, int odometer, out int serviceCount);

        void ClearDebugInfoAndScreenshots();
        void ClearScreenshots();
        void ClearDebugInfoForAndScreenShotsPartialSync();

        List<RestockModel> GetAssetInformationFromRestock();
        BillChangerSetModel GetBillChangerSet(int id);
        List<BillChangerSetModel> GetBillChangerSets();
        BillChangerSchedule GetBillChangerSchedule(int assetId);
        string GetBillChangerSetDescription(int assetId, DateTime scheduleDate);
        /// <summary>
        /// Create new Restock
        /// </summary>
        /// <param name="assetId"></param>
        /// <param name="type"></param>
        /// <param name="forceMachineCount"></param>
        /// <returns>Return restockId</returns>
        int CreateRestock(int assetId, RestockType type, bool forceMachineCount = false);
        ProductBarcodeModel GetProductBarcode(string barcode);
        ProductModel GetProductById(int id);
        List<ProductModel> GetProducts();
        List<ProductModel> GetProductsForVending();
        List<ProductWithPackageModel> GetProductsWithPackage();
        List<ProductGroupModel> GetProductGroups();
        List<ProductFamilyDetailModel> GetProductFamilyDetails();
        List<ProductFamilyDetailModel> GetProductFamilyDetailsByProductFamilyId(int productFamilyId);
        void SetIsDeletedLane(bool isDeletedLane, int restockId, int laneIndex, int productIndex);
        ModelModel GetModelById(int modelId);
        void SaveAssetPhoto(int assetId, DateTime timeStamp, int restockId, byte[] photo);
        void SaveAssetPhoto(AssetPhotoModel assetPhotoModel);
        void DeleteAssetPhoto(AssetPhotoModel assetPhotoModel);
        void DeleteAssetPhotosByRestock(int restockId);
        void SaveProductBarcode(ProductBarcodeModel newProductBarcodeModel);
        void DeleteProductBarcode(ProductBarcodeModel newProductBarcodeModel);
        int GetAssetPhotoCount(int assetId);
        List<AssetPhotoModel> GetAssetPhotosByRestock(int restockId);

        CompanyInfoModel GetCompanyInfo();
        void InsertCompanyInfo(CompanyInfoModel companyInfo);
        PickListSummaryView GetProductWithGroupInfo(int productId);
        WarehouseProductModel GetWarehouseProduct(int productId);
        ProductPackageModel GetProductPackage(int productPackageId);
        List<PickListItem> GetPickList(int warehouseId, IEnumerable<int> restockIds, IEnumerable<int> transactionIds);
        /// <summary>
        /// Gets the Version of the DB
        /// </summary>
        /// <returns></returns>
        System.Version GetVersion();

        /// <summary>
        /// Every connection and transaction member defaults to SqliteDbType.VendSys. To work on
        /// another database, pass the same value to BeginTransaction, IsInTransaction,
        /// CommitTransaction and RollbackTransaction. Mixing values targets different databases
        /// within one logical unit of work.
        /// </summary>
        void RefreshConnection(SqliteDbType sqliteDbType = SqliteDbType.VendSys);

        bool IsInTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys);

        /// <summary>
        /// Calls made between BeginTransaction and CommitTransaction or RollbackTransaction, with
        /// the same SqliteDbType, are the steps meant to succeed or fail together.
        /// </summary>
        void BeginTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys);

        void CommitTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys);
        /// <summary>
        /// Rolls back changes made to the database in the current transaction, and ends the transaction.
        /// </summary>
        void RollbackTransaction(SqliteDbType sqliteDbType = SqliteDbType.VendSys);
        /// <summary>
        /// Check database integrity
        /// </summary>
        /// <returns></returns>
        bool CheckDbIntegrity();
        /// <summary>
        /// Get Database integrity strings
        /// </summary>
        /// <returns></returns>
        List<IntegrityCheckModel> GetDbIntegrityStrings();
        PrintSettings GetPrintSettings();
        List<ServiceCallView> GetServiceCallsByAccountId(int accountId);
        List<ServiceCallModel> GetServiceCalls();
        void DeleteServiceCall(int id);
        ServiceCallModel GetServiceCallById(int serviceCallId);
        List<ServiceCallComplaintModel> GetServiceCallComplaints();
        List<TechnicianServiceCallComplaint> GetServiceCallComplaintsNew();
        List<ServiceCallProductModel> GetServiceCallProductsByServiceCallId(int serviceCallId);

        /// <summary>
        /// serviceCallId is nullable. The int returned is the service call id.
        /// forceSetDateUpdatedForInsert defaults to false.
        /// </summary>
        int SaveServiceCall(int accountId, int assetId, int complaintId, DateTime incidentDate, string notes, int? serviceCallId, DateTime dateCreated, DateTime dateUpdated, string callreaseon, ObservableCollection<ServiceCallProductItem> serviceCallProducts, bool forceSetDateUpdatedForInsert = false);
        /// <summary>
        /// Constructs a Describilized Model/String
        /// </summary>
        /// <param name="serviceCall"></param>
        /// <returns></returns>
        SyncServiceCallModel GetSyncServiceCall(ServiceCallModel serviceCall);
        void SetServiceCallSyncingStarted(int serviceCallId);
        void SetServiceCallSyncingCompleted(int serviceCallId);
        void SetInvTransferSyncingStarted(int transferId);
        void UpdateServiceCallId(int oldId, int newId);
        int GetNextAvailableServiceCallId();
        /// <summary>
        /// Retrieves the next available complaint Id.  
        /// Depricated, you should not be using this anymore
        /// </summary>
        /// <returns></returns>
        int GetNextAvailableServiceCallComplaintId();

        /// <summary>
        /// This will NEVER return anything other than 1.  
        /// This is depricated, use the methods in CallCause.cs instead
        /// </summary>
        /// <returns></returns>
        int GetNextAvailableServiceCallCauseId();

        /// <summary>
        /// This will NEVER return anything other than 1.  
        /// This is depricated, use the methods in CallCause.cs instead
        /// </summary>
        /// <returns></returns>
        int GetNextAvailableServiceCallCorrectionId();

        List<AccountDeliveryInstructionView> GetAccountDeliveryInstructions(int accountId);
        /// <summary>
        /// id is nullable, so a single call covers both insert and update. expiryDate may also be
        /// null.
        /// </summary>
        void InsertUpdateNewAccountDeliveryInstruction(int? id, int accountId, int deliveryTypeId, string instructions, DateTime? expiryDate);

        List<RegionModel> GetRegions();  // return RegionGroup id and warehouse id
        List<WarehouseModel> GetWarehouses(); // return id & description
        List<RouteModel> GetRoutes(int warehouseId); //return id & description

        /// <summary>
        /// Returns the ID of the Product that has ProductCategoryId = 2
        /// Returns 0 if no Product has the above Id
        /// </summary>
        /// <returns></returns>
        int HasWarehouseCategory();
        /// <summary>
        /// Throws an InvalidOperationException
        /// </summary>
        /// <returns>If the database is a Warehouse DB</returns>
        bool IsWarehouseDatabase();
        bool HasInventorySections(int warehouseId);
        List<WarehouseSectionModel> GetWarehouseSections();
        int GetNextAvailableInvTransferDetailId();
        int GetNextAvailableInvTransferId();

        List<ProductPackageModel> GetProductPackagesByProductId(int productId);
        /// <summary>
        /// Retrieves transfer details
        /// </summary>
        /// <param name="invTransferId"></param>
        /// <returns></returns>
        List<SyncInvTransferDetailModel> BuildInvTransferDetails(int invTransferId, List<InvTransferDetailItem> productRows, bool isRemoval, int transferTypeId);
        /// <summary>
        /// Deletes inventory transfer detail with the id specified.
        /// </summary>
        /// <param name="id"></param>
        void DeleteInvTransferDetail(int id, InvTransferDetailModel[] details = null);

        /// <summary>
        /// digits is the number of decimal places kept. Under away-from-zero midpoint rounding,
        /// 2.345 with digits = 2 gives 2.35 and -2.345 gives -2.35, where banker's rounding would
        /// give 2.34 and -2.34.
        /// </summary>
        decimal RoundAwayFromZero(decimal startValue, int digits);

        decimal GetProductCost(int productId);

        List<InvTransferDetailModel> ConvertInvTransferDetail(List<SyncInvTransferDetailModel> productRows);

        SyncInvTransferModel ConvertToSyncInvTransferModel(InvTransferModel invTransfer, List<SyncInvTransferDetailModel> details, List<SyncFoodProductModel> foodItems);

        void SetProductPackageUnits(SyncInvTransferModel model);
        void SetWarehouseProductPackageUnits(SyncInvTransferModel model);
        /// <summary>
        /// This is determining the type.
        /// </summary>
        /// <param name="sourceRouteId"></param>
        /// <param name="destinationRouteId"></param>
        /// <param name="sourceWarehouseId"></param>
        /// <param name="destinationWarehouseId"></param>
        /// <returns></returns>
        int GetInvTransferInventoryTypeId(int? sourceRouteId, int? destinationRouteId, int? sourceWarehouseId, int? destinationWarehouseId);
        /// <summary>
        /// The only viable fields are: 
        ///     SourceWarehouseId
        ///     SourceRouteId
        ///     DestinationWarehouseId
        ///     DestinationRouteId
        ///     TransferDate
        ///     InvoiceId
        ///     HasGeneratedInvoice?
        ///     IsPendingOCSTransaction
        ///     IsNew
        ///     IsConfirmed
        /// 
        /// DOES NOT USE THE AUTO-INCREMENT ID.  
        /// </summary>
        /// <param name="invTransfer">the current Inventory Transfer</param>
        /// <param name="isUpdate">should update, not insert (default = false)</param>
        void SaveInvTransfer(InvTransferModel invTransfer, bool isUpdate = false);
        void InsertRoutes(List<RouteDriver> routes, int warehouseId);
        /// <summary>
        /// Deletes all routes associated with the given warehouse
        /// </summary>
        /// <param name="warehouseId"></param>
        void DeleteWarehouseRoutes(int warehouseId);
        void InsertWarehouses(List<WarehouseModel> warehouses);
        /// <summary>
        /// Deletes all warehouses
        /// </summary>
        void DeleteWarehouses();
        /// <summary>
        /// Builds pending transactions list
        /// </summary>
        /// <returns></returns>
        List<InvTransferModel> GetPendingTransactions();
        void ClearModifiedFlagFromProductBarcode(string barcode);

        List<PurchaseOrderModel> GetPurchaseOrders();
        List<PurchaseOrderDisplay> GetPurchaseOrderDisplay();
        List<PurchaseInvoiceDisplay> GetPurchaseInvoiceDisplay();
        List<PurchaseOrderDetailModel> GetPurchaseOrderDetails(int PurchaseOrderId);
        List<SupplierModel> GetSuppliers();
        List<SupplierModel> GetSuppliersWithProducts();
        List<ProductWithPackageModel> GetSupplierProducts(int SupplierId);
        void SetPurchaseOrderStatus(int purchaseOrderId, int status);
        List<InvTransferModel> GetSalesTransactions(int accountId);
        /// <summary>
        /// Gets an InvTransfer but does not get the details of the invTransfer.  If you need details, use the GetAccountInvTransfer method below
        /// </summary>
        /// <param name="invTransferId"></param>
        /// <returns></returns>
        InvTransferModel GetInvTransfer(int invTransferId);
        /// <summary>
        /// id is nullable and details is an out parameter. Callers receive the detail list through
        /// details, and it is always assigned on a normal return, even when the returned transfer
        /// carries no details.
        /// </summary>
        InvTransferModel GetAccountInvTransfer(int? id, out IList<InvTransferDetailModel> details);
        IList<SalesInvoiceView> GetExistingGLDetails(int invTransferId, SalesTransactionViewModel salesTransactionViewModel);
        /// <summary>
        /// Gets Product Description by specified Id and Account
        /// </summary>
        /// <param name="productPackageId"></param>
        /// <returns></returns>
        string GetProductPackageDescription(int productPackageId);
        string GetFullProductDescription(int productId, int? productPackageId, decimal price);
        /// <summary>
        /// Gets Full Product description with package and price
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="productPackageId"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        string GetFullProductDescription(int productId, int? productPackageId, int accountId, int qty, int? sumQty, int? locationId);
        /// <summary>
        /// Refactored because cost price and floor price(refer to Sales_GetAccountProductPriceDetail)
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="accountId"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        decimal GetAccountProductPrice(int accountId, int productId, int? productPackageId, int qty, int? sumQty, int? locationId);
        /// <summary>
        /// sumQty and locationId default to null here. In GetAccountProductPrice and
        /// GetTaxFromAccountProductFullList they have no defaults, so callers must pass them
        /// explicitly.
        /// </summary>
        bool AccountProductNotDiscountable(int accountId, int productId, int? productPackageId, int qty, int? sumQty = null, int? locationId = null);
        /// <summary>
        /// Gets Tax percent form Account Product(Full List)
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        decimal GetTaxFromAccountProductFullList(int accountId, int productId, int? productPackageId,
                                                            int qty, decimal? eachPrice,
                                                            bool? overridePrice, bool fromLoadTransaction,
                                                            int? locationId, int? sumQty);
        List<GLRateModel> GetAccountGlRate(int accountId);
        decimal GetGlTaxRates(int accountId, int InvGLCodeId);
        /// <summary>
        /// Gets Tax Type the Specified Tax Code Id. 
        /// Tax Type: False if Not Tax, True Otherwise
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        int GetTaxTypeById(int id);
        decimal GetTaxRate(int taxCodeId, int productGroupId);
        int? GetParentTaxCodeId(int id);
        /// <summary>
        /// Gets Deposit ProductId through product deposit relationship matrix with product.
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        int? GetDepositProductId(int productId);
        /// <summary>
        /// Refactored because cost price and floor price(refer to Sales_GetAccountProductPriceDetail)
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="accountId"></param>
        /// <param name="qty"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        string GetFullProductDescriptionWithPrice(int productId, int? productPackageId, int accountId, int qty, int? sumQty, out decimal price, int? locationId);
        /// <summary>
        /// Overloads of GetFullProductDescription differ only in their parameter lists. Passing a
        /// price decimal selects the three-argument form, and passing accountId with qty selects
        /// the six-argument form. Check which one an edited call resolves to.
        /// </summary>
        string GetFullProductDescriptionWithoutPrice(int productId, int? productPackageId);

        int? GetAccountProductPar(int productId, int? productPackageId, int accountId, int? locationId);

        ProductModel GetProduct(int productId);
        List<int> GetProductFamilyIdsByProductId(int productId);
        ProductGroupModel GetProductGroupById(int productGroupId);
        /// <summary>
        /// This is for getting Cost and Price
        /// </summary>
        /// <param name="warehouseProduct"></param>
        /// <param name="productPackageId"></param>
        /// <param name="isPrice"></param>
        /// <returns></returns>
        decimal GetWarehouseProductPrice(WarehouseProductModel warehouseProduct, int? productPackageId, bool isPrice);

        decimal GetWarehouseProductFloorPrice(int productId);
        /// <summary>
        /// Gets Deposit product through its Id.
        /// </summary>
        /// <param name="depositProductId"></param>
        /// <returns></returns>
        ProductModel GetDepositProductById(int depositProductId);
        bool HasCategory();
        decimal GetDeliveryCharges(int accountId);
        decimal GetMinimumOrder(int accountId, int? locationId);
        bool OneChargePerAccountVisit(int accountId);
        bool AccountHasDeliveryCharge(int accountId, int invTransferId);
        /// <summary>
        /// Produce error messages if not accepted
        /// </summary>
        /// <returns></returns>
        bool IsNoDeliveryChargeForMinimim(int accountId); //check for No Delivery Charge For Minimum Account Group Setting
        decimal GetDeliveryChargeTax(int accountId, int glCodeId);
        InvGLCodeModel GetDeliveryCharge();
        decimal? GetOCSDiscountPercent(int accountId);
        string GetProductDescription(int productId);
        string GetProductDescription(int productId, int? productPackageId);
        IList<int> GetProductGroupIdsByProductCategoryId(int productCategoryId);
        IList<int> GetProducIdsByProductGroupId(int productGroupId);
        IList<int> GetProducIdsByProductBrandId(int productBrandId);
        DateTime? GetNextOCSDeliveryDate(int accountId, int? locationId);
        bool HasLocation(int accountId);
        /// <summary>
        /// Gets A filtered list of location based on AccountId
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        IList<LocationModel> GetLocation(int accountId);
        IList<LocationModel> GetLocations(int accountId);
        IList<LocationModel> GetLocations();
        IList<PromotionView> GetCurrentPromotion(int accountId);
        bool HasPrintOption(int accountId, int? locationId);
        /// <summary>
        /// Sets invTransferDetail.Qty to 0
        /// </summary>
        /// <param name="invTransferDetail"></param>
        void ZeroInvTransferDetailQty(InvTransferDetailModel invTransferDetail);
        void InsertInvTransferDetail(int type, IList<InvTransferDetailModel> transactions, bool isInProgress);
        /// <summary>
        /// InsertInvTransfer and UpdateInvTransfer both return an int, and isInProgress is required
        /// on insert but absent on update.
        /// </summary>
        int InsertInvTransfer(InvTransferModel invTransfer, IList<InvTransferDetailModel> transactions, bool isInProgress);
        int UpdateInvTransfer(InvTransferModel invTransfer, IList<InvTransferDetailModel> transactions);
        void SetInvoiceCreated(int invTranferId);
        void UpdateExistingInvGLInformation(int invTransferId, string description, decimal value);
        void InsertInvGLInformation(int invTransferId, string description, decimal value);
        void DeleteDeliveryCharges(int invTransferId);

        IList<InvTransferModel> GetRouteInvTransfers();
        string GetProductNumber(int productId);
        void DeleteInvTransfer(int id);
        string GenerateInvoiceNumber();
        void UpdateInvTransferStatus(int confirmed, int value);
        /// <summary>
        /// Gets Inventory transfer details. If account is supplied product cost is also retrieved.
        /// </summary>
        /// <param name="invTransferId"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        IList<InvTransferDetailModel> GetInvTransferDetails(int invTransferId, int? accountId = null);
        IList<InvTransferDetailModel> GetInvTransferDetailRefunds(int invTransferId);
        SyncInvTransferModel GetInvTransferFromId(int invTransferId);
        void SetRestockSynced(int restockId, bool hasSynced);
        bool GetRestockSynced(int restockId);
        /// <summary>
        /// Run a sql query to UPDATE all rows of Type 'Restock' in table OfflineData and where Synced = 1, Synced = 0
        /// </summary>
        void UpdateAllRestocksWithHasSyncedFlag();
        void ClearRestockWithHasSyncedById(int id);
        IList<InvoiceHistoryDetailView> GetInvoiceHistory(int accountId, int? locationId);
        List<InvTransferModel> GetInvTransfers();
        List<RestockModel> GetAllMachines();
        /// <summary>
        /// includedVendedAndIngredientProductsOnly defaults to false, so a call without arguments
        /// does not apply that filter.
        /// </summary>
        List<ProductModel> LoadProducts(bool includedVendedAndIngredientProductsOnly = false);
        List<int> LoadProductIds();
        List<int> LoadProductIdsWithoutImages();
        List<ProductImageModel> LoadProductImages();
        ProductImageModel GetProductImage(int productId);
        void SaveProductImage(ProductImageModel pim);
        void SaveProductImages(List<ProductImageModel> pims);
        void CreateProductImageTable();
        IList<ProductPackageModel> LoadProductPackages();
        void UpdateToBeScheduledAccount(int accountId, TransferType transferType);
        void UpdateAccountHasInvTransfer(int accountId);
        List<SignedInvoiceSummary> GetSignedInvoices();
        /// <summary>
        /// Gets the complete list of Planogram table details for Sync
        /// </summary>
        /// <returns></returns>
        List<PlanogramBuilderDetailModel> LoadPlanogramBuildDetails();
        List<PlanogramBuilderDetailModel> LoadPlanogramBuilderDetail(int assetId);
        List<SelectionModel> GetSeletionsBySelectionMatrixId(int selectionMatrixId);
        void UpdatePlanogramDetails(List<PlanogramBuilderDetailModel> details);
        List<SyncPlanogramBuilderDetailModel> GetEditedPlanogramBuilderData();
        /// <summary>
        /// Retrieve the next available Lane ID for planogram detail
        /// </summary>
        /// <returns></returns>
        int GetNextAvailableMachineLaneId();
        List<ModelModel> GetModels();
        void UpdateModelId(int assetId, int modelId);
        void DeletePlanogramBuilderDetailsByAssetId(int assetId);
        /// <summary>
        /// When synchin invTransfers, these are the ones with a transaction ype if OCS
        /// </summary>
        /// <returns></returns>
        List<InvTransferModel> GetOCSTransactions();
        List<ExistingGLInformationModel> GetExistingGLInformationById(int invTransferId);
        SyncInvTransferModel ConvertOCSTransactionToSyncInvTransferModel(InvTransferModel transaction, List<InvTransferDetailModel> list, List<ExistingGLInformationModel> glInfomation);

        void SaveSyncError(SyncType SyncType, int SyncId, string errorMessage);
        List<SyncError> SyncErrorsById(SyncType syncType, int SyncId);
        List<SyncError> SyncErrorsBySyncType(SyncType syncType);
        void ClearSyncError(SyncType syncType, int SyncId);
        void ClearSyncError(SyncType syncType);
        /// <summary>
        /// Returns error messages associated with the given restockId
        /// </summary>
        /// <param name="restockId"></param>
        /// <returns></returns>
        List<SyncError> SyncErrorsByRestock(int restockId);
        /// <summary>
        /// gets errors for sync
        /// </summary>
        /// <returns></returns>
        List<SyncError> SyncErrors();
        IList<InvTransferModel> GetSyncedInvTranfers();
        void SaveSyncResult(SyncResult syncResult);
        SyncResult SyncResultById(string SyncType, int SyncId);
        /// <summary>
        /// Gets all Json From invTransferGpGLCode
        /// </summary>
        /// <returns></returns>
        IList<InvGLCodeModel> GetGLCodes();
        IList<InvGLCodeRegion> GetGLCodeRegions();

        /*--------------------------------------OCS Invoice Printing-------------------------------------*/
        bool HasOnSiteOCSDeliveryNote(int accountId, int? locationId);
        bool HasOnSiteOCSInvoice(int accountId, int? locationId);

        void SaveAccountEmail(AccountEmailModel aem);
        List<AccountEmailModel> GetAccountEmail();
        void AccountEmailSent(AccountEmailModel aem);

        List<RestockDetailModel> WasteFromRestocks();

        List<RestockModel> GetAllMicromarkets();
        void SaveMicromarketCount(List<MicromarketInventoryCountModel> counts);
        void MicromarketCountDidSync(int assetId, int productId);

        List<MarketProductCountModel> GetMarketProductCounts();
        int ProductCategoryId(int productId);

        /// <summary>
        /// OCS Inventory
        /// </summary>
        /// <returns></returns>
        List<AccountModel> GetOCSAccounts();

        List<AccountStandardOrderParModel> GetAccountStandardOrderParModels(int accountId);
        List<AccountStandardOrderParModel> GetAccountStandardOrderParModelsForSync();
        void SaveAccountStandardOrderParModel(AccountStandardOrderParModel accountStandardOrderPar);

        AccountPricingGroupModel GetAccountPricingGroup(int id);
        List<AccountModel> GetFoodAccounts();
        List<ProductModel> GetMenuProducts(int MenuId);

        List<AccountPriceFullModel> GetAccountPriceProducts(int AccountId, int LocationId);
        /// <summary>
        /// Both filter flags default to false.
        /// </summary>
        List<AccountProductModel> GetAccountPriceProductModel(int AccountId, int LocationId, bool AccountProductOnly = false, bool GroupProductOnly = false);

        List<InvTransferModel> GetEnteredSalesInvoices();
        LocationModel GetLocationById(int id);
        void SetOCSScheduleComplete(int? locationId, int accountId, ScheduledOCSType type);
        bool GetOCSScheduleComplete(int? locationId, int accountId, ScheduledOCSType type);
        void SaveMultiLocationItem(MultiLocationItem item);
        List<MultiLocationItem> GetMultiLocationItems(int InvTransferId);
        void DeleteMultiLocationItems(int InvTransferId);
        void UpdateInvTransferInvoiceUsesOrderPrice(int orderId, bool setFlag);

        void InsertGpsData(GPSDataModel gPSData);
        List<GPSDataModel> GetGpsData();
        /// <summary>
        /// routeId and fromTime together select which GPS rows are truncated.
        /// </summary>
        void TruncateGpsData(int routeId, DateTime fromTime);

        int GetVendsysUserId();
        VendsysLoginModel GetVendsysUser();
        void SaveVendsysUser(VendsysLoginModel vendSysLogin);

        SessionSettingModel GetSessionSetting(string label);
        void DeleteSessionTable();

        string GetSessionValue(string sessionKey);
        void SetSessionValue(SessionKeyValue sessionKeyValue);

        void InsertServiceMachineAccountAssets(ServiceMachineAccountAsset[] serviceMachineAccountAssets);
        void InsertServiceMachineAccountAssetFills(ServiceMachineAccountAssetFill[] serviceMachineAccountAssetFills);
        void InsertServiceMachineAccountAssetHistory(ServiceMachineAccountAssetHistory[] serviceMachineAccountAssetHistory);
        void InsertServiceMachineAccountAssetAlerts(ServiceMachineAccountAssetAlert[] serviceMachineAccountAssetAlerts);
        void DeleteServiceMachineAccountAssets();
        /// <summary>
        /// assetId defaults to 0 when omitted, so a call without an argument passes 0 to the
        /// implementation. The same holds for the fills, history and alerts delete methods.
        /// </summary>
        void DeleteServiceMachineAccountAssetFills(int assetId = 0);
        void DeleteServiceMachineAccountAssetHistory(int assetId = 0);
        void DeleteServiceMachineAccountAssetAlerts(int assetId = 0);
        List<ServiceMachineAccountAsset> GetServiceMachineAccountAssets();
        List<ServiceMachineAccountAssetFill> GetServiceMachineAccountAssetFills(int assetId);
        List<ServiceMachineAccountAssetHistory> GetServiceMachineAccountAssetHistory(int assetId);
        List<ServiceMachineAccountAssetAlert> GetServiceMachineAccountAssetAlerts(int assetId);

        /// <summary>
        /// Delete old version ServiceCall tables with description instead of Id as primary key
        /// Create new version ServiceCall tables with Id as primary key and description as its column
        /// </summary>
        void CreateServiceTechnicianServiceCallTables();
        void InsertServiceCalls(TechnicianServiceCallModel[] serviceCalls);
        void InsertServiceCallProducts(TechnicianServiceCallProduct[] serviceCallProducts);
        void InsertServiceCallHistory(TechnicianServiceCallHistoryItem[] serviceCallHistory);
        void InsertServiceCallComplaints(TechnicianServiceCallComplaint[] serviceCallComplaints);
        void InsertServiceCallCauses(TechnicianServiceCallCause[] serviceCallCauses);
        void InsertServiceCallCause(TechnicianServiceCallCause serviceCallCause);
        void InsertServiceCallCorrections(TechnicianServiceCallCorrection[] serviceCallCorrections);
        void InsertServiceCallCorrection(TechnicianServiceCallCorrection serviceCallCorrection);
        void InsertServiceCallStatuses(ServiceCallStatus[] serviceCallStatuses);
        void InsertServiceCallTechnicians(ServiceCallTechnician[] serviceCallTechnicians);
        void DeleteServiceCalls();
        void DeleteServiceCallHistory();
        void DeleteServiceCallProducts();
        void DeleteServiceCallProducts(int serviceCallId);
        void DeleteServiceCallComplaints();
        void DeleteServiceCallCauses();
        void DeleteServiceCallCorrections();
        void DeleteServiceCallCauses(int complaintId);
        void DeleteServiceCallCorrections(int causeId);
        void DeleteServiceCallStatuses();
        void DeleteServiceCallTechnicians();
        List<TechnicianServiceCallCause> GetServiceCallCauses(int complaintId);
        List<TechnicianServiceCallCause> GetServiceCallCauses();
        List<TechnicianServiceCallCorrection> GetServiceCallCorrections(int causeId);
        List<TechnicianServiceCallCorrection> GetServiceCallCorrections();
        List<TechnicianServiceCallHistoryItem> GetServiceCallHistory(int serviceCallId);
        List<ServiceCallProductModel> GetServiceCallProducts(int serviceCallId);
        List<TechnicianServiceCallProduct> GetServiceCallProductsNew(int serviceCallId);
        List<TechnicianServiceCallProduct> GetServiceCallProducts();
        List<ServiceCallStatus> GetServiceCallStatuses();
        List<ServiceCallTechnician> GetServiceCallTechnicians();
        void EditServiceCallComplaint(int complaintId, string newDescription);
        void EditServiceCallCause(int causeId, string newDescription);
        void EditServiceCallCorrection(int correctionId, string newDescription);
        void RenameTable(string tableName, string newTableName);
        bool ColumnExists(string tableName, string columnName);
        void RenameTableColumn(string tableName, string columnName, string newColumnName);
        void AddTableColumn(string tableName, string columnDefinition);

        /// <summary>
        /// Inserts string packet of debug information
        /// </summary>
        void InsertDebugInfo(string info, DebugInfoType type);
        /// <summary>
        /// Queries DebugInfo Table to return a list of debug information
        /// </summary>
        /// <returns></returns>
        List<DebugInfoModel> GetDebugInfo();

        void DeleteDebugInfo();
        /// <summary>
        /// WebAppSettings row
        /// </summary>
        /// <returns></returns>
        List<WebAppSettingModel> GetWebAppSettings();
        void AddInvTransferPhoto(InvTransferPhotoModel photo);
        InvTransferPhotoModel GetInvTransferPhoto(int invTransferId);
        List<InvTransferPhotoModel> GetInvTransferPhotosToSync();
        void DeleteInvTransferPhoto(int invTransferId);
        void SetInvTransferPhotoHasSynced(int invTransferId);
    }
}
