/*
 * Three strings describing a piece of equipment for display: asset number, model and location.
 */
namespace VendSysMobile.DomainModel.ViewModels
{
    public class OCSEquipmentView
    {
        /// <summary>
        /// Asset number
        /// </summary>
        public string Machine
        {
            get; set;
        }

        public string Model
        {
            get; set;
        }

        public string Location
        {
            get; set;
        }
    }
}
