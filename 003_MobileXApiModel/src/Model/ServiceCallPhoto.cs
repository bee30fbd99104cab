/*
 * Holds one photo taken for a service call, with its raw image bytes, time, taker and caption;
 * only Caption raises change notifications, so bound views update on caption edits alone.
 */
using System;
using System.ComponentModel;

namespace MobileXApiModel.Model
{
    public class ServiceCallPhoto : INotifyPropertyChanged
    {
        private string _Caption;

        public int Id { get; set; }

        public int ServiceCallId { get; set; }

        public byte[] Photo { get; set; }

        public DateTime DateTimeTaken { get; set; }

        public int TakenBy { get; set; }

        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
                // Raised after the field is set, so listeners read the new caption.
                RaisePropertyChanged("Caption");
            }
        }

       public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            // Any exception thrown by a handler is caught here and does not reach the Caption
            // setter.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception)
            {

            }
        }
    }
}
