/*
 * Groups one technician service call with arrays of new complaints, causes and corrections; the
 * arrays are not created here, so unset ones stay null.
 */
using MobileXApiModel.Model.Technician;

namespace MobileXApiModel.Model
{
    public class UpdateServiceCallDetailsModel
    {
        public TechnicianServiceCallModel ServiceCall { get; set; }
        public TechnicianServiceCallComplaint[] NewServiceCallComplaints { get; set; }
        public TechnicianServiceCallCause[] NewServiceCallCauses { get; set; }
        public TechnicianServiceCallCorrection[] NewServiceCallCorrections { get; set; }
    }
}
