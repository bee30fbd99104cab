/*
 * Represents a product package as a bindable quantity entry: description, units per package,
 * entered quantity and package id. Only IsFocused raises a change notification. The package
 * constructor fills Description, Units and packageId. Product, ProductId and Qty keep their
 * defaults until set by the caller.
 */
using MobileXApiModel.Model;
using Cytatra.VendsysMobileX.Model;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Models
{
    public class PackageQuantity : ViewModelBase, MobileXApiModel.Interfaces.ISimpleFocusable
    {
        #region Properties
        /// <summary>
        /// This constructor leaves every property at its default, including a null packageId.
        /// </summary>
        public PackageQuantity()
        {

        }

        public string Description { get; set; }
        public string Product { get; set; }
        public int ProductId { get; set; }
        public int Units { get; set; }
        public int Qty { get; set; }
        public int? packageId { get; set; }
        private bool _IsFocused;
        #endregion

        public PackageQuantity(ProductPackageModel ppm)
        {
            Utility.SaveMethodName($"PackageQuantity: Function: {Utility.GetMethodName()}");
            Description = ppm.Description;
            Units = ppm.Units;
            // A package id of 0 is stored as null, so "no package" and an unset id look the same.
            // For example, Id 0 gives null and Id 12 gives 12.
            packageId = ppm.Id == 0 ? default(int?) : ppm.Id;
        }
        public bool IsFocused
        {
            get
            {
                return _IsFocused;
            }
            set
            {
                _IsFocused = value;
                RaisePropertyChanged("IsFocused");
            }
        }
    }
}
