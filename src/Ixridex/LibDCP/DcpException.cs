/*
 * Serializable exception carrying a message and, optionally, an inner exception, all passed
 * straight to the base Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Ixridex.LibDCP {

    [Serializable]
    public class DcpException : Exception {

        public DcpException (string msg) : base(msg) {}

        public DcpException (string msg, Exception innerException) : base(msg, innerException) {}

        /// <summary>
        /// Deserialization constructor that restores state through the base Exception.
        /// </summary>
        protected DcpException (SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}
