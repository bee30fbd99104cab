/*
 * Links a restock to a service task, with a nullable completion time.
 */
using System;

namespace MobileXApiModel.Model
{
    public class RestockServiceTaskModel
    {
        public int RestockId { get; set; }

        public int ServiceTaskId { get; set; }

        public DateTime? TimeCompleted { get; set; }
    }
}
