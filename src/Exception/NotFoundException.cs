/*
 * Provider error that records which certificate field was not found; every constructor takes the
 * field name first, so there is no parameterless constructor.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class NotFoundException : PkiProviderException
    {
        /// <summary>
        /// Filled by every constructor without any check, so it may hold null or empty text; the
        /// public setter lets a handler change it.
        /// </summary>
        public string CertificateField { get; set; }

        public NotFoundException(string certifcateField)
        {
            this.CertificateField = certifcateField;
        }       

        public NotFoundException(string certifcateField, string message) : base(message)
        {
            this.CertificateField = certifcateField;
        }

        public NotFoundException(string certifcateField, string message, System.Exception innerException) : base(message, innerException)
        {
            this.CertificateField = certifcateField;
        }
    }
}
