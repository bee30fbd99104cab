namespace MobileXApiModel.Response
{
    /// <summary>
    /// Result code of every server reply. Success, OK and Ok are one value: callers test the same
    /// replies against each of the three names.
    /// </summary>
    public enum ResponseCode
    {
        Success = 0,
        OK = Success,
        Ok = Success,
        NoData,
        Error,
        InvalidSoftwareVersion,
        CompanyDisabled,
        InvalidLogin,
        InvalidCredentials,
        Failure,
        Exception,
        FastTimedOut
    }
}
