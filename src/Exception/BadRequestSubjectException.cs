/*
 * Provider error for a rejected request subject; it adds no state and forwards message and inner
 * exception to PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class BadRequestSubjectException : PkiProviderException
    {
        public BadRequestSubjectException() { }

        public BadRequestSubjectException(string message) : base(message) { }

        public BadRequestSubjectException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
