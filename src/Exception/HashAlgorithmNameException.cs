/*
 * Provider error tied to a hash algorithm name; it adds no fields and forwards its arguments to
 * PkiProviderException.
 */
using System;


namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class HashAlgorithmNameException : PkiProviderException
    {
        public HashAlgorithmNameException() { }

        public HashAlgorithmNameException(string message) : base(message) { }

        public HashAlgorithmNameException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
