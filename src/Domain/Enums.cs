namespace Torritix.Tuning.SQLSvr.Domain.ManagePlanGuide
{
    /// <summary>
    /// A plan guide's flag, such as whether it is enabled, as read from the server.
    /// </summary>
    public enum TPGBoolStatus
    {
        Unknown,
        True,
        False
    }

    public enum TScopeType
    {
        Unknown,
        Object,
        SQL,
        Template
    }

    /// <summary>
    /// A plan guide's validation or operation status; Valid, the default, is no error.
    /// </summary>
    public enum TPlanGuideStatus
    {
        Valid,
        ValidateError,
        NotFoundError,
        ImportError,
        V10VersionError,
        V12VersionError,
        DuplicateError,
        CreateFailed,
        DeleteFailed,
        DisableFailed,
        EnableFailed,
        ImportDirectFailed,
        ImportImportFailed,
        ImportReadFailed
    }
}
