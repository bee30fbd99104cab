// Stand-in for the back-office server: a machine looked up by its asset number or by the number of the comms
// (telemetry) device on it, and a comms device put on a machine (the store's CommsDeviceNumbers, by asset number).
// The planogram builder's lanes come back with SaveMachineLane (MobileXApiService.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using VendSysMobile.DomainModel;

namespace MobileXApiServer
{
    public partial class MobileXApiService
    {
        public AssetModelResponse GetAssetByAssetNumber(Credential credential, string assetNumber)
        {
            var machine = store.Machines.FirstOrDefault(m => string.Equals(m.AssetNumber, assetNumber?.Trim(), StringComparison.OrdinalIgnoreCase));
            return FoundAsset(machine, $"There is no machine {assetNumber}.");
        }

        public AssetModelResponse GetAssetByCommsNumber(Credential credential, string commsNumber)
        {
            var assetNumber = store.CommsDeviceNumbers.FirstOrDefault(c => c.Value == commsNumber?.Trim()).Key;
            return FoundAsset(store.Machines.FirstOrDefault(m => m.AssetNumber == assetNumber), $"Comms device {commsNumber} is on no machine.");
        }

        /// <summary>Puts the comms device on the machine; a device is on one machine, so it leaves the one it was
        /// on.</summary>
        public BaseResponse ProcessCommsDeviceNumber(Credential credential, SyncAssetCommsDeviceNumberModel assetWithCommsInfo)
        {
            var machine = store.Machines.FirstOrDefault(m => m.AssetNumber == assetWithCommsInfo?.AssetNumber);
            var number = assetWithCommsInfo?.CommsDeviceNumber?.Trim();
            if (machine == null || string.IsNullOrEmpty(number))
            {
                return new BaseResponse { Response = ResponseCode.Error, ErrorMessage = machine == null ? $"Machine {assetWithCommsInfo?.AssetNumber} is not known." : "No comms device number was given." };
            }
            foreach (var other in store.CommsDeviceNumbers.Where(c => c.Value == number).Select(c => c.Key).ToList())
            {
                store.CommsDeviceNumbers.Remove(other);
            }
            store.CommsDeviceNumbers[machine.AssetNumber] = number;
            return Keep(credential, assetWithCommsInfo);
        }

        AssetModelResponse FoundAsset(RestockModel machine, string notFound)
        {
            if (machine == null)
            {
                return new AssetModelResponse { Response = ResponseCode.NoData, ErrorMessage = notFound };
            }
            return new AssetModelResponse
            {
                assetModel = new AssetModel
                {
                    AssetNumber = machine.AssetNumber,
                    Account = store.Accounts.FirstOrDefault(a => a.Id == machine.AccountId)?.AccountName,
                    Location = machine.Location,
                    CommsDeviceNumber = store.CommsDeviceNumbers.GetValueOrDefault(machine.AssetNumber),
                }
            };
        }
    }
}
