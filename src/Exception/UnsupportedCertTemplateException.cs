/*
 * Provider error for an unsupported certificate template; it adds no fields and forwards its
 * arguments to PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class UnsupportedCertTemplateException : PkiProviderException
    {
        public UnsupportedCertTemplateException() { }

        public UnsupportedCertTemplateException(string message) : base(message) { }

        public UnsupportedCertTemplateException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
