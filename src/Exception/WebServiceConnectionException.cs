/*
 * Provider error for a web service connection failure; it adds no fields and forwards its
 * arguments to PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class WebServiceConnectionException : PkiProviderException
    {
        public WebServiceConnectionException() { }

        public WebServiceConnectionException(string message) : base(message) { }

        public WebServiceConnectionException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
