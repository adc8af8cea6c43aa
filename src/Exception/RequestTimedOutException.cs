/*
 * Timeout error that records whether the timed-out call was a certificate request; each
 * constructor takes that flag first, so none is parameterless.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class RequestTimedOutException : PkiProviderException
    {
        /// <summary>
        /// Set by every constructor and publicly settable, so a handler can read which kind of call
        /// timed out and branch on it.
        /// </summary>
        public bool IsCertificateRequest { get; set; }
        public RequestTimedOutException(bool isCertificateRequest)
        {
            IsCertificateRequest = isCertificateRequest;
        }

        public RequestTimedOutException(bool isCertificateRequest, string message) : base(message)
        {
            IsCertificateRequest = isCertificateRequest;
        }

        public RequestTimedOutException(bool isCertificateRequest, string message, System.Exception innerException) : base(message, innerException)
        {
            IsCertificateRequest = isCertificateRequest;
        }      
    }
}
