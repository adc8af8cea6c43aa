/*
 * Provider error for a failed enrollment call; it adds no fields and passes its message and inner
 * exception unchanged to PkiProviderException, the common base.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class CertificateEnrollFaultException : PkiProviderException
    {
        public CertificateEnrollFaultException()
        {
        }

        public CertificateEnrollFaultException(string message)
            : base(message)
        {
        }

        public CertificateEnrollFaultException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
