using System.Collections.Generic;

namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// One line of a DEX audit: a segment code and its '*'-separated fields. Each segment type turns
/// the fields it knows into elements, in the order its accessors read them.
/// </summary>
internal abstract class AuditSegment
{
    private readonly string[] fields;
    protected readonly List<AuditElement> elements = new List<AuditElement>();

    internal AuditSegment(string segment)
    {
        fields = segment.Split('*');
        CreateElements();
    }

    internal abstract string Name { get; }

    /// <summary>
    /// Number of fields after the segment code.
    /// </summary>
    internal int ElementCount => fields.Length - 1;

    /// <summary>
    /// The field at a 1-based position after the segment code, or "" when the segment is shorter.
    /// </summary>
    internal string GetElement(int position)
    {
        return position < fields.Length ? fields[position].Trim() : string.Empty;
    }

    internal abstract void CreateElements();
}
