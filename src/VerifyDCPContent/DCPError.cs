/*
 * Exception types for a DCP check: a base type that carries a message and four subtypes, each
 * building that message from a file name to show which document was missing or invalid.
 */
namespace VerifyDCPContent
{
    using System;

    /// <summary>
    /// Catching DCPError handles all four subtypes at once.
    /// </summary>
    public class DCPError : Exception
    {
        public DCPError(string msg) : base(msg)
        {
        }
    }

    public class AssetMapNotFoundException : DCPError
    {
        public AssetMapNotFoundException(string fileName)
            : base("AssetMap not found '" + fileName)
        {
        }
    }

    public class AssetMapInvalidException : DCPError
    {
        public AssetMapInvalidException(string fileName)
            : base("Invalid AssetMap '" + fileName)
        {
        }
    }

    public class PKLInvalidException : DCPError
    {
        public PKLInvalidException(string fileName)
            : base("PKL Invalid/not found '" + fileName)
        {
        }
    }

    public class CPLInvalidException : DCPError
    {
        public CPLInvalidException(string fileName)
            : base("CPL Invalid/not found '" + fileName)
        {
        }
    }
}
