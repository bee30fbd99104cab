/*
 * A service task with a description, details and a nullable completion time.
 */
using System;

namespace VendSysMobile.DomainModel
{
    public class ServiceTaskModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public DateTime? TimeCompleted { get; set; }
    }
}
