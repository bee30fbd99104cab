// Stand-in for the back-office server: the operations of servicing a machine. DexReport answers the latest DEX audit
// that a remote-monitored machine's telemetry sent (the store's DexReports); SaveDexLog keeps the log of a DEX read
// that the app made.
using MobileXApiModel.Model;
using MobileXApiModel.Response;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        public DexReportResponse DexReport(Credential credential, int assetId, int? restockId)
        {
            if (!store.DexReports.TryGetValue(assetId, out var report))
            {
                return new DexReportResponse { Response = ResponseCode.NoData, ErrorMessage = $"No DEX has come from the telemetry of machine {assetId}." };
            }
            return new DexReportResponse { DexReport = report };
        }

        public BaseResponse SaveDexLog(Credential credential, DexLog dexLog) => Keep(credential, dexLog);
    }
}
