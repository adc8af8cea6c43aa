/*
 * Provider error about a certificate signing request; it adds no state beyond
 * PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class CsrException : PkiProviderException
    {
        public CsrException() { }

        public CsrException(string message) : base(message) { }

        public CsrException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
