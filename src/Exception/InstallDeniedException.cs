/*
 * Provider error for a denied install; it carries only the message and inner exception of
 * PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class InstallDeniedException : PkiProviderException
    {
        public InstallDeniedException() { }

        public InstallDeniedException(string message) : base(message) { }

        public InstallDeniedException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
