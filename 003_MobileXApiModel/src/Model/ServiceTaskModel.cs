using System;

namespace MobileXApiModel.Model
{
    /// <summary>
    /// An instance of this class stores information
    /// about a delivery or service stop. 
    /// </summary>
    public class ServiceTaskModel
    {
        /// order id
        public int Id { get; set; }
        
        /// description
        public string Description { get; set; }
        
        /// location details
        public string Details { get; set; }
        
        /// Defined when the stop is completed.
        public DateTime? TimeCompleted { get; set; }
    }
}
