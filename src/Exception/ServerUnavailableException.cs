/*
 * Provider error for an unavailable server; it adds no fields and forwards message and inner
 * exception to PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class ServerUnavailableException : PkiProviderException
    {
        public ServerUnavailableException() { }

        public ServerUnavailableException(string message) : base(message) { }

        public ServerUnavailableException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
