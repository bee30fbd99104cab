namespace MobileXApiModel.Model.Technician
{
    public class TechnicianServiceCallComplaint : ServiceCallComplaintBase
    {
    }

    public class TechnicianServiceCallCause : ServiceCallCauseBase
    {
    }

    public class TechnicianServiceCallCorrection : ServiceCallCorrectionBase
    {
    }

    public class TechnicianServiceCallHistoryItem : ServiceCallHistoryItemBase
    {
    }
}
