/*
 * Stores a service call in the ServiceCall SQLite table and adds typed product and history lists,
 * both kept out of the table by Ignore.
 */
using System.Windows;
using System.Collections.Generic;
using SQLite;
using System.Collections.ObjectModel;
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    [Table("ServiceCall")]
    public class ServiceCallModel : ServiceCallModelBase
    {
        ObservableCollection<ServiceCallProductModel> _Products;
        /// <summary>
        /// Hides the base Products with new, so code holding a ServiceCallModelBase reference
        /// reaches the base member instead. Replacing the collection raises a Products change, but
        /// adding items does not go through this setter.
        /// </summary>
        [Ignore]
        public new ObservableCollection<ServiceCallProductModel> Products
        {
            get
            {
                return _Products;
            }
            set
            {
                _Products = value;
                RaisePropertyChanged("Products");
            }
        }

        [Ignore]
        public List<ServiceCallItemModel> History { get; set; }

        /// <summary>
        /// Set once the call has been uploaded in a synchronize.
        /// </summary>
        public bool SyncingCompleted { get; set; }
    }
}
