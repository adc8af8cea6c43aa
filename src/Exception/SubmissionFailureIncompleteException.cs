/*
 * Derives directly from PkiProviderException, not from SubmissionFailureException, so catching
 * that type misses it; it adds no state.
 */
using System;


namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class SubmissionFailureIncompleteException : PkiProviderException
    {
        public SubmissionFailureIncompleteException() { }

        public SubmissionFailureIncompleteException(string message) : base(message) { }

        public SubmissionFailureIncompleteException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
