/*
 * Provider error about key length; it adds no state and forwards its arguments to
 * PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class KeyLengthException : PkiProviderException
    {
        public KeyLengthException() { }

        public KeyLengthException(string message) : base(message) { }

        public KeyLengthException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
