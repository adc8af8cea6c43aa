/*
 * Provider error for a failed policy fetch; it carries only the message and inner exception of
 * PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class PolicyFetchException : PkiProviderException
    {
        public PolicyFetchException() { }

        public PolicyFetchException(string message) : base(message) { }

        public PolicyFetchException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
