/*
 * Provider error for a denied template; it carries only the message and inner exception of
 * PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class TemplateDeniedException : PkiProviderException
    {
        public TemplateDeniedException() { }

        public TemplateDeniedException(string message) : base(message) { }

        public TemplateDeniedException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
