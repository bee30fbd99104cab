using System;
using System.Collections.Generic;
using VendSysMobile.DomainModel;

namespace Cytatra.VendSysMobileX.Dex;

/// <summary>
/// A DEX audit read from a machine, one segment per line. Each PA1 segment starts a selection
/// with its price, and the PA2 segment after it gives that selection's vend meter and value
/// vended. The machine's own meters are the non-resettable ones (NR): cash sales (CA2), cashless
/// sales (DA2), test and free vends (VA2, VA3), cash in (CA3) and change paid out (CA4).
/// </summary>
public class DEXAudit
{
    /// <summary>
    /// The selections' meters keyed by selection code.
    /// </summary>
    public Dictionary<string, DexMetersModel> VendMeters { get; } = new Dictionary<string, DexMetersModel>();

    public string MachineSerialNumber { get; private set; }
    public decimal CashSales { get; private set; }
    public decimal CashlessSales { get; private set; }
    public int TestVends { get; private set; }
    public int FreeVends { get; private set; }
    public decimal CashIn { get; private set; }
    public decimal CashToCashbox { get; private set; }
    public decimal CashToTubes { get; private set; }
    public decimal BillsIn { get; private set; }
    public decimal ChangeDispensed { get; private set; }
    public decimal ChangeManuallyDispensed { get; private set; }

    public DEXAudit(string dexReport)
    {
        DexMetersModel meter = null;
        foreach (var line in (dexReport ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            switch (AuditSegmentFactory.GetSegment(line.Trim()))
            {
                case ProductInfoDataSegment productInfo:
                    meter = new DexMetersModel { Selection = productInfo.Selection, Price = productInfo.Price };
                    VendMeters[meter.Selection] = meter;
                    break;
                case ProductTransactionDataSegment productSales when meter != null:
                    meter.VendMeter = productSales.VendMeterNR;
                    meter.ValueVended = productSales.ValueVendedNR;
                    break;
                case IdentificationDataSegment identification:
                    MachineSerialNumber = identification.SerialNumber;
                    break;
                case CashSalesSegment cash:
                    CashSales = cash.ValueOfCashSalesNR;
                    break;
                case CashlessTransactionDataSegment cashless:
                    CashlessSales = cashless.ValueofCashlessSalesNR;
                    break;
                case TestVendTransactionDataSegment testVends:
                    TestVends = testVends.NumberOfTestVendsNR;
                    break;
                case FreeVendTransactionDataSegment freeVends:
                    FreeVends = freeVends.NumberOfFreeVendsNR;
                    break;
                case CashInDataSegment cashIn:
                    CashIn = cashIn.ValueOfCashInNR;
                    CashToCashbox = cashIn.ValueOfCashToCashboxNR;
                    CashToTubes = cashIn.ValueOfCashToTubesNR;
                    BillsIn = cashIn.ValueOfBillsInNR;
                    break;
                case CashOutDataSegment cashOut:
                    ChangeDispensed = cashOut.ValueOfCashDispensedNR;
                    ChangeManuallyDispensed = cashOut.ValueOfManualCashDispensedNR;
                    break;
            }
        }
    }
}
