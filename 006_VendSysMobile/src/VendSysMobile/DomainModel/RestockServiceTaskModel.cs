/*
 * Links a restock to a service task and holds a nullable completion time.
 */
using System;

namespace VendSysMobile.DomainModel
{
    public class RestockServiceTaskModel
    {
        public int RestockId { get; set; }
        public int ServiceTaskId { get; set; }
        public DateTime? TimeCompleted { get; set; }
    }
}
