namespace MobileXApiModel.Model.Technician
{
    public class TechnicianServiceCallComplaint : ServiceCallComplaintBase
    {
        /// <summary>
        /// A description changed on the device, to be sent with the call's updates.
        /// </summary>
        public bool IsEdited { get; set; }
    }

    public class TechnicianServiceCallCause : ServiceCallCauseBase
    {
        /// <summary>
        /// A description changed on the device, to be sent with the call's updates.
        /// </summary>
        public bool IsEdited { get; set; }
    }

    public class TechnicianServiceCallCorrection : ServiceCallCorrectionBase
    {
        /// <summary>
        /// A description changed on the device, to be sent with the call's updates.
        /// </summary>
        public bool IsEdited { get; set; }
    }

    public class TechnicianServiceCallHistoryItem : ServiceCallHistoryItemBase
    {
        /// <summary>
        /// The history entry's id on the server; 0 until it is saved there.
        /// </summary>
        public int Key { get; set; }
    }
}
