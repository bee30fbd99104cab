using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SQLite;

namespace MobileXApiModel.Model.Technician
{
    /// <summary>
    /// Fields a service call has both in the local table and on the server. The account, machine,
    /// complaint and cause may still be unset while the call is being written.
    /// </summary>
    public class ServiceCallModelBase : INotifyPropertyChanged
    {
        ObservableCollection<TechnicianServiceCallProduct> _Products;

        [PrimaryKey]
        public int Id { get; set; }
        public int? AccountId { get; set; }
        public int? LocationId { get; set; }
        public int? AssetId { get; set; }
        public int? RouteId { get; set; }
        public int? WarehouseId { get; set; }
        public int? ServiceCallComplaintId { get; set; }
        public int? CauseId { get; set; }
        public int StatusId { get; set; }
        public int TechnicianId { get; set; }
        public DateTime IncidentDate { get; set; }
        public DateTime DateCreated { get; set; }
        public string ContactEmailAddress { get; set; }
        public string Notes { get; set; }

        [Ignore]
        public ObservableCollection<TechnicianServiceCallProduct> Products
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

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
