/*
 * Provider error for a denied enrollment; it carries only the message and inner exception of
 * PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class EnrollDeniedException : PkiProviderException
    {
        public EnrollDeniedException() { }

        public EnrollDeniedException(string message) : base(message) { }

        public EnrollDeniedException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
