using System;
using System.Collections.Generic;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// A DEX audit read from a machine, one segment per line. Each PA1 segment starts a selection
/// with its price, and the PA2 segment after it gives that selection's vend meter and value
/// vended.
/// </summary>
public class DEXAudit
{
    /// <summary>
    /// The selections' meters keyed by selection code.
    /// </summary>
    public Dictionary<string, DexMetersModel> VendMeters { get; } = new Dictionary<string, DexMetersModel>();

    public DEXAudit(string dexReport)
    {
        DexMetersModel meter = null;
        foreach (var line in (dexReport ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            var segment = AuditSegmentFactory.GetSegment(line.Trim());

            if (segment is ProductInfoDataSegment productInfo)
            {
                meter = new DexMetersModel { Selection = productInfo.Selection, Price = productInfo.Price };
                VendMeters[meter.Selection] = meter;
            }
            else if (segment is ProductTransactionDataSegment productSales && meter != null)
            {
                meter.VendMeter = productSales.VendMeterNR;
                meter.ValueVended = productSales.ValueVendedNR;
            }
        }
    }
}
