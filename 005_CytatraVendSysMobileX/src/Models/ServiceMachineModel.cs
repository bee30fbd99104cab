/*
 * Holds the state of one machine being serviced: its restock record and detail lists, the account,
 * the driver, service calls and tasks, food fill and scan lists, asset photos, and DEX meter and
 * validation data, plus display switches. It has no behavior of its own. Every list starts null
 * until assigned, so readers must allow for null.
 */
using MobileXApiModel.Model;
using System.Collections.Generic;
using Cytatra.VendsysMobileX.Model;

namespace Cytatra.VendSysMobileX.Models
{
  public class ServiceMachineModel
  {
    public int RestockId { get; set; }
    public int AccountId { get; set; }
    public bool IsOCS { get; set; }
    public DriverModel Driver { get; set; }
    public global::VendSysMobile.DomainModel.RestockModel Restock { get; set; }
    public List<RestockDetailView> RestockDetails { get; set; }
    public List<RestockDetailView> RestockDetailsWithSpaceToSales { get; set; }

    public List<RestockDetailView> RestockDetailsWithNewPlanogramLanes { get; set; }

    public global::VendSysMobile.DomainModel.AccountModel Account { get; set; }
    public List<global::VendSysMobile.DomainModel.ViewModels.ServiceCallView> ServiceCalls { get; set; }
    public List<global::VendSysMobile.DomainModel.ViewModels.ServiceCallView> ServiceTasks { get; set; }
    public bool IsFood { get; set; }
    public List<global::VendSysMobile.DomainModel.ViewModels.FoodProductFillView> foodProductFilledView { get; set; }
    public List<global::VendSysMobile.DomainModel.ViewModels.FoodProductFillView> filledfoodProducts { get; set; }
    public List<global::VendSysMobile.DomainModel.ViewModels.FoodProductScanView> scannedFoodProducts { get; set; }
    public List<AssetPhotoModel> AssetPhotos { get; set; }
    public List<global::VendSysMobile.DomainModel.DexMetersModel> DEXMeters { get; set; }
    public List<global::VendSysMobile.DomainModel.DexValidationModel> DexValidationMessages { get; set; }

    /// <summary>
    /// A plain stored number; nothing in this class changes it.
    /// </summary>
    public int NextAvailableProductScanId { get; set; }

    public bool ShowOrderQuantity { get; set; }
    public bool ShowIngredientsOnly { get; set; }

    public int BuildNewPlanogramMode { get; set; }

    public bool ShowReturnQuantity { get; set; }
    public bool IsMicromarket { get; set; }

  }
}
