/*
 * Derives directly from PkiProviderException, not from SubmissionFailureException, so a catch for
 * SubmissionFailureException will not catch this one; it adds no state.
 */
using System;


namespace IXVEVO.OBRANO.Contract.Exception
{
    /// <summary>
    /// Submission reached the authority and was denied.
    /// </summary>
    [Serializable]
    public class SubmissionFailureDeniedException : PkiProviderException
    {
        public SubmissionFailureDeniedException() { }

        public SubmissionFailureDeniedException(string message) : base(message) { }

        public SubmissionFailureDeniedException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
