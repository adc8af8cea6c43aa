/*
 * Provider error tied to a request id; it adds no state and forwards its arguments to
 * PkiProviderException.
 */
using System;


namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class PkiRequestIdException : PkiProviderException
    {
        public PkiRequestIdException() { }

        public PkiRequestIdException(string message) : base(message) { }

        public PkiRequestIdException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
