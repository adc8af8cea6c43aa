/*
 * Provider error for a failed submission; its denied and incomplete variants are siblings rather
 * than subclasses of it.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class SubmissionFailureException : PkiProviderException
    {
        public SubmissionFailureException() { }

        public SubmissionFailureException(string message) : base(message) { }

        public SubmissionFailureException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
