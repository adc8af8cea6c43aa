/*
 * Provider error tied to a certificate authority name; it only forwards constructor arguments to
 * PkiProviderException, so a catch for the base also catches it.
 */
using System;


namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class CertificateAuthorityNameException : PkiProviderException
    {
        public CertificateAuthorityNameException() { }

        public CertificateAuthorityNameException(string message) : base(message) { }

        public CertificateAuthorityNameException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
