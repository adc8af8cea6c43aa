/*
 * Provider error tied to a pending request id; it adds no state and forwards message and inner
 * exception to PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class PendingRequestIdException : PkiProviderException
    {
        public PendingRequestIdException() { }

        public PendingRequestIdException(string message) : base(message) { }

        public PendingRequestIdException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
