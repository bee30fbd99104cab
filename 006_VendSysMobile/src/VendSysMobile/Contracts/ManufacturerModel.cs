/*
 * Manufacturer lookup entry: id, description and an active flag.
 */
using System;

namespace VendSysMobile.Contracts
{
    [Serializable]
    public class ManufacturerModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
