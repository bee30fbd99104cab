using System;

namespace MobileXApiModel.Attributes
{
    /// <summary>
    /// Marks a member that is compared when a restock is checked against the closed-period copy.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IncludeInClosedPeriodDBRestockComparisonAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a member that is left out of that comparison.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DontIncludeInClosedPeriodDBRestockComparisonAttribute : Attribute
    {
    }
}
