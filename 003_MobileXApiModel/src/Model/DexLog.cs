/*
 * Records one device audit session as a serializable log. The constructor fills defaults, AddMsg
 * appends timestamped entries to Messages, and Clear empties that list. DexLogMsg holds one
 * entry's time, text and error flag.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace MobileXApiModel.Model
{
    [DataContract]
    public class DexLog
    {
        public DexLog()
        {
            // Starts non-null so AddMsg can append right after construction.
            Messages = new List<DexLogMsg>();
            AuditDate = DateTime.Now;
            // Bluetooth fields default to "none", so an unset value still serializes as text.
            BluetoothDevice = "none";
            BluetoothType = "none";
            BluetoothVersion = "none";
        }

        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Database { get; set; }
        [DataMember]
        public Int32 RouteId { get; set; }
        [DataMember]
        public DateTime AuditDate { get; set; }
        [DataMember]
        public int AssetId { get; set; }
        [DataMember]
        public string Model { get; set; }
        [DataMember]
        public string DeviceType { get; set; }
        [DataMember]
        public string DeviceModel { get; set; }
        [DataMember]
        public string OSVersion { get; set; }
        [DataMember]
        public string BluetoothDevice { get; set; }
        [DataMember]
        public string BluetoothType { get; set; }
        [DataMember]
        public string BluetoothVersion { get; set; }
        [DataMember]
        public string MobileXVersion { get; set; }
        [DataMember]
        public int TimeToDexSeconds { get; set; }
        [DataMember]
        public int Retries { get; set; }
        [DataMember]
        public bool IsValidDex { get; set; }
        [DataMember]
        public List<DexLogMsg> Messages { get; set; }


        public void AddMsg(string message, bool isError = false)
        {
            // Timestamps use local time, like AuditDate, and Messages must be non-null here.
            Messages.Add(new DexLogMsg() { MessageTime = DateTime.Now, Message = message, IsError = isError } );
        }

        public void Clear()
        {
            // DataContractSerializer does not run constructors, so a deserialized instance can
            // carry a null list. This recreates the list before clearing it.
            if(Messages == null)
            {
                Messages = new List<DexLogMsg>();
            }

            Messages.Clear();
        }

    }

    [DataContract]
    public class DexLogMsg
    {
        [DataMember]
        public DateTime MessageTime { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public bool IsError { get; set; }
    }
}
