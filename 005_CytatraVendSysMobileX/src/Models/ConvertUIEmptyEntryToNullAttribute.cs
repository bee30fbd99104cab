/*
 * Defines an attribute that has no members and takes no arguments.
 */
using System;
namespace Cytatra.VendSysMobileX.Models
{
    public class ConvertUIEmptyEntryToNullAttribute : Attribute
    {
        public ConvertUIEmptyEntryToNullAttribute()
        {
        }
    }
}
