/*
 * Holds a version string.
 */
using System;

namespace VendSysMobile.DomainModel
{
    public class VersionModel
    {
        public string Version { get; set; }
    }
}
