namespace VerifyDCP
{
    /// <summary>
    /// Interop packages have an ASSETMAP file, SMPTE packages an ASSETMAP.xml file.
    /// </summary>
    public enum DCPType
    {
        Interop,
        SMPTE
    }

    public enum FileStatus
    {
        Valid,
        InValid,
        Missing
    }
}
